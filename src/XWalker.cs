/*
 * Reads an XDocument with a cursor: one current element is kept in _element, and each method
 * either moves that cursor or reads a typed value from a named child of it. root must be called
 * first, because every other method works from the current element. elementTryOpen and
 * elementSingle descend one level and elementClose climbs back to the parent, so opens and closes
 * pair up like the XML nesting. The value readers leave the cursor where it is and share the
 * private text helper. A missing or malformed element raises a plain Exception whose message names
 * the element.
 */
using System;
using System.Xml.Linq;
using System.Globalization;
using USIService = Jalmebex.USI.USIService;

namespace Jalmebex.USI
{
    public class XWalker
    {
        // state management

        private XDocument _document;
        /// <summary>
        /// The cursor is null until root succeeds, and the navigation methods replace it.
        /// </summary>
        private XElement _element;

        public XWalker(XDocument document)
        {
            _document = document;
            _element = null;
        }

        public void root(string name)
        {
            XElement element = _document.Root;
            // The string converts implicitly to an XName with no namespace, so only a root in no
            // namespace can match.
            if (element == null || element.Name != name)
            {
                throw new Exception(String.Format("Expecting root <{0}> element", name));
            }
            _element = element;
        }

        public void elementClose()
        {
            // Closing the root leaves the cursor null, because the root element has no parent.
            _element = _element.Parent;
        }

        public bool elementTryOpen(string name)
        {
            // Element returns the first child with this name. When there is none, the cursor stays
            // put and false is returned, which lets callers probe for optional children.
            XElement element = _element.Element(name);
            if (element == null)
            {
                return false;
            }
            _element = element;
            return true;
        }

        public void elementBoolean(string name, out bool answer)
        {
            XElement element = _element.Element(name);
            if (element == null)
            {
                throw new Exception(String.Format("Expecting boolean <{0}> element", name));
            }
            string text;
            this.text(element, out text);
            // The match is exact and case-sensitive, so "Yes" or " yes" falls through to the
            // exception.
            if (text == "yes")
            {
                answer = true;
                return;
            }
            if (text == "no")
            {
                answer = false;
                return;
            }
            throw new Exception(String.Format("Expecting valid boolean (yes or no) inside <{0}> element ({1})", name, text));
        }

        public void elementDate(string name, out DateTime date)
        {
            XElement element = _element.Element(name);
            if (element == null)
            {
                throw new Exception(String.Format("Expecting date <{0}> element", name));
            }
            string text;
            this.text(element, out text);
            // The text must be a four-digit year, a two-digit month and a two-digit day joined by
            // hyphens, with no time part. A null provider means the current culture is used.
            if (!DateTime.TryParseExact(text, "yyyy-MM-dd", null, DateTimeStyles.None, out date))
            {
                throw new Exception(String.Format("Expecting valid date inside <{0}> element ({1})", name, text));
            }
        }

        public void elementDate(string name, out DateTime date, out bool specified)
        {
            XElement element = _element.Element(name);
            // specified is cleared only for an empty element, so a missing element still throws.
            specified = true;
            if (element == null)
            {
                throw new Exception(String.Format("Expecting date <{0}> element", name));
            }
            string text;
            this.text(element, out text);
            // An empty element, such as <x/> or <x></x>, gives DateTime.MinValue with specified
            // false instead of a parse failure.
            if (text.Length == 0)
            {
                date = DateTime.MinValue;
                specified = false;
                return;
            }
            if (!DateTime.TryParseExact(text, "yyyy-MM-dd", null, DateTimeStyles.None, out date))
            {
                throw new Exception(String.Format("Expecting valid date inside <{0}> element ({1})", name, text));
            }
        }

        public void elementSingle(out string name)
        {
            // The first child node must be an element with no sibling after it; a leading comment
            // or text node fails the element check.
            XNode node = _element.FirstNode;
            if (node == null)
            {
                throw new Exception(String.Format("Expecting single element inside <{0}> element (none found)", _element.Name));
            }
            XElement element = node as XElement;
            if (element == null)
            {
                throw new Exception(String.Format("Expecting single element inside <{0}> element (not an element)", _element.Name));
            }
            name = element.Name.LocalName;
            if (element.NextNode != null)
            {
                throw new Exception(String.Format("Expecting single element inside <{0}> element (more than one found)", _element.Name));
            }
            // This descends into the child, so a matching elementClose is needed to get back to
            // the parent.
            _element = element;
        }

        public void elementState(string name, out USIService.StateListType answer)
        {
            XElement element = _element.Element(name);
            if (element == null)
            {
                throw new Exception(String.Format("Expecting state <{0}> element", name));
            }
            string text;
            this.text(element, out text);
            // Only these eight upper-case codes map to the enum; lower case or empty text reaches
            // the exception.
            switch (text)
            {
                case "ACT":
                    answer = USIService.StateListType.ACT;
                    return;
                case "NSW":
                    answer = USIService.StateListType.NSW;
                    return;
                case "NT":
                    answer = USIService.StateListType.NT;
                    return;
                case "QLD":
                    answer = USIService.StateListType.QLD;
                    return;
                case "SA":
                    answer = USIService.StateListType.SA;
                    return;
                case "TAS":
                    answer = USIService.StateListType.TAS;
                    return;
                case "VIC":
                    answer = USIService.StateListType.VIC;
                    return;
                case "WA":
                    answer = USIService.StateListType.WA;
                    return;
            }
            throw new Exception(String.Format("Unknown <{0}> \"{1}\"", name, text));
        }

        public void elementText(string name, out string answer)
        {
            XElement element = _element.Element(name);
            if (element == null)
            {
                throw new Exception(String.Format("Expecting text <{0}> element", name));
            }
            text(element, out answer);
        }

        private void text(XElement element, out string answer)
        {
            // No child node gives "". A first node that is not text (CDATA counts as text), or any
            // node after the text, throws, so mixed content is rejected.
            XNode node = element.FirstNode;
            if (node == null)
            {
                answer = "";
                return;
            }
            XText text = node as XText;
            if (text == null)
            {
                throw new Exception(String.Format("Expecting text inside <{0}> element", _element.Name));
            }
            answer = text.Value;
            if (text.NextNode != null)
            {
                throw new Exception(String.Format("Expecting only text inside <{0}> element", _element.Name));
            }
        }

        /// <summary>
        /// Reads the cursor element's own text after elementTryOpen or elementSingle has descended
        /// into it.
        /// </summary>
        public void text(out string answer)
        {
            text(_element, out answer);
        }
    }
}

/*
 * Contract for answering one XML request with an XML document and signalling, through shutdown,
 * whether to stop.
 */
using System.Xml.Linq;

namespace Jalmebex.USI
{
	interface IPipeServerLogic
	{
		XDocument Execute(XDocument request, out bool shutdown);
	}
}

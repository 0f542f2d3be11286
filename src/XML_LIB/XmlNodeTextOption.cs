/*
 * Declares eight integer-backed choices, numbered 0 through 7, for reading XML node text.
 */
using APP_LIB;
using System.Windows.Forms;

namespace XML_LIB
{
	public enum XmlNodeTextOption
	{
		XNTO_FirstText = 0,
		XNTO_AllText = 1,
		XNTO_InnerText = 2,
		XNTO_InnerXml = 3,
		XNTO_FirstChildValue = 4,
		XNTO_FirstChildInnerText = 5,
		XNTO_FirstChildInnerXml = 6,
		/// <summary>
		/// Default is 7, so an uninitialized field of this type holds XNTO_FirstText.
		/// </summary>
		XNTO_Default = 7,
	}
}

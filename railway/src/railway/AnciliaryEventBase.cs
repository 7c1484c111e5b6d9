using System.Xml.Serialization;

namespace railway
{
	/// <summary>
	/// Summary description for AnciliaryEventBase.
	/// </summary>
	public class AnciliaryEventBase : EventBase
	{
		/// <summary>
		/// Adds no members to EventBase; the constructor only calls the base constructor.
		/// </summary>
		public AnciliaryEventBase() : base()
		{

		}
	}
}

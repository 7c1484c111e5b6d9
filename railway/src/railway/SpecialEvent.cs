/*
 * Event for tokens starting with '#'; processing blocks the calling thread half a second for each
 * '#' in its token.
 */
namespace railway
{
	public class SpecialEvent:Interfaces.IEvent
	{
		private string m_token="";
		public SpecialEvent()
		{
		}

		public SpecialEvent(string token)
		{
			m_token=token;
		}

		public static bool IsAppropriate(string token)
		{
			token=token.ToUpper();
			// Only the first character decides, so "#A" qualifies but "A#" does not.
			if((token.Length>=1) && ("#".IndexOf(token.Substring(0,1))!=-1))
			{
				return true;
			}
			return false;
		}

		public string Token
		{
			get{return m_token;}
			set{m_token=value;}
		}

		public void Process(PersistentStorage store,Box form)
		{
			// Other characters are skipped, so "#x#" sleeps about one second.
			foreach(char ch in Token)
			{
				switch(ch)
				{
				case '#':
					delayTimer();
					break;
				}
			}
		}

		private void delayTimer()
		{
			System.Threading.Thread.Sleep(500);
		}

		public string Display()
		{
			return "";
		}
	}
}

namespace DevExpress.UserSkins {
	public class CalbeMex {
		public CalbeMex() { }
		//CalbeMex Info 
		public string[] SkinInfo1 {
			get {
				// A new two-entry array is built on every read, so caller changes never persist.
				string[] skin = new string[2];
				skin[0] = "CalbeMex_Blue";
				skin[1] = "calbemex_blue.";
				return skin;
			}
		}
	}
}

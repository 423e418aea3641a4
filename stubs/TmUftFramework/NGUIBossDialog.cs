// A small working replacement for TmUftFramework's NGUI dialog: one shared dialog that keeps the text
// of its label.
namespace TmUftFramework.BossDialog
{
	public class NGUIBossDialog
	{
		private static NGUIBossDialog s_instance;

		public string labelText;

		public static NGUIBossDialog GetInstance()
		{
			if (s_instance == null) s_instance = new NGUIBossDialog();
			return s_instance;
		}

		public void SetLabelText(string text)
		{
			labelText = text;
		}
	}
}

namespace ZalvoLio.Cupid.Register
{
	using ZalvoLio.Cupid.Common;
	
	
	using ZalvoLio.InitConfig;
	using ZalvoLio.Navigation;
	using s3 = ZalvoLio.InitConfig.GameInitConfig.EnumInitConfigKey;
	using UnityEngine;
	using ZalvoLio.Cupid.Data;
	using ZalvoLio.Venus;
	using Venus.Utils;
	using ZalvoLio.Protocol.Cupid;
	using ZalvoLio.Descriptors;
	using ZalvoLio.Protocol.Venus;
	
	/// <summary>
	/// Popup picker for gender, built on PopupSelect.
	/// </summary>
	public class GenderPopupSelect : PopupSelect
	{
		public GenderPopupSelect()
		{
        }
    }
}

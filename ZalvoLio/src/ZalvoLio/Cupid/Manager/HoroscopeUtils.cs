/*
 * Holds two parallel arrays of twelve entries: the Chinese names of the star signs and their
 * sprite names, in the same order starting from Scorpio. One index picks both entries, alongside a
 * static XmlDocument field that starts null.
 */
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZalvoLio.Cupid.Manager
{
	public class HoroscopeUtils 
	{
		public static  string[] HoroscopeNames = {
			"天蝎座",
			"射手座",
			"摩羯座",
			"水瓶座",
			"双鱼座",
			"白羊座",
			"金牛座",
			"双子座",
			"巨蟹座",
			"狮子座",
			"处女座",
			"天秤座"
	    };
		
		 /// <summary>
		 /// Index i here matches index i of HoroscopeNames; the prefixes run from 01 to 12.
		 /// </summary>
		 public static  string[] HoroscopeSpriteName = {
		 	"01_Scorpio",
		 	"02_Sagittarius",
		 	"03_Capricorn",
		 	"04_Aquarius",
		 	"05_Pisces",
		 	"06_Aries",
		 	"07_Taurus",
		 	"08_Gemini",
		 	"09_Cancer",
		 	"10_Leo",
		 	"11_Virgo",
		 	"12_Libra"
		 };
		
		
		private static XmlDocument horoscopeXmlDocument = null;
	}
}

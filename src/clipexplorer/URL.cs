using System;
namespace clipexplorer
{
	internal static class URL
	{
		//
		// Принцип такой:
		// Объявить строку, содержащую все символы, которые могут пригодиться в урле
		// и в строке %17%78%0A%13 заменить 17 на код этого символа.
		//
		private static String sRuAlphabet = 
@"%D0%90%D0%B0%D0%91%D0%B1%D0%92%D0%B2%D0%93%D0%B3%D0%94%D0%B4%D0%95%D0%B5%D0%81%D1%91%D0%96%D0%B6%D0%97%D0%B7%D0%98%D0%B8%D0%99%D0%B9%D0%9A%D0%BA%D0%9B%D0%BB%D0%9C%D0%BC%D0%9D%D0%BD%D0%9E%D0%BE%D0%9F%D0%BF%D0%A0%D1%80%D0%A1%D1%81%D0%A2%D1%82%D0%A3%D1%83%D0%A4%D1%84%D0%A5%D1%85%D0%A6%D1%86%D0%A7%D1%87%D0%A8%D1%88%D0%A9%D1%89%D0%AA%D1%8A%D0%AB%D1%8B%D0%AC%D1%8C%D0%AD%D1%8D%D0%AE%D1%8E%D0%AF%D1%8F%D1%91";
		private static int[] ruAr = new int[]{
			0x410,0x430,0x411,0x431,0x412,0x432,0x413,0x433,0x414,0x434,0x415,0x435,0x401,0x451,0x416,0x436,
			0x417,0x437,0x418,0x438,0x419,0x439,0x41a,0x43a,0x41b,0x43b,0x41c,0x43c,0x41d,0x43d,0x41e,0x43e,
			0x41f,0x43f,0x420,0x440,0x421,0x441,0x422,0x442,0x423,0x443,0x424,0x444,0x425,0x445,0x426,0x446,
			0x427,0x447,0x428,0x448,0x429,0x449,0x42a,0x44a,0x42b,0x44b,0x42c,0x44c,0x42d,0x44d,0x42e,0x44e,
			0x42f,0x44f,0x451};
		private static String sDeUml = "%C3%A4%C3%84%C3%B6%C3%96%C3%BC%C3%9C%C3%9F";
		private static int[] deUmlAr = new int[]{0xe4,0xc4,0xf6,0xd6,0xfc,0xdc,0xdf};
		
		/// <summary>
		/// sUrl holds one six-character escape per entry of arChars, in the same order: entry i
		/// starts at i*6, so index 2 gives Substring(12, 6). An unlisted ch gives an empty string.
		/// </summary>
		private static String getUrlChar(char ch, int[] arChars, String sUrl)
		{
			String s = "";
			int n = arChars.Length;
			for (int i=0; i!=n && s.Length == 0; i++) {
				if (ch == arChars[i]) {
					s = sUrl.Substring(i*6, 6);
				}
			}
			return s;
		}

		private static String ToURL(String s)
		{
			String sU = "";
			int n = s.Length;
			for (int i=0; i != n; i++) {
				char k = s[i];
				// выявить понятные, очень простой алгоритм
				// Code points from 0x410 to 0x451, and 0x401, are looked up only in ruAr. The second
				// table is tried for the rest, and what it does not list is copied unchanged.
				if ((k >= 0x410 && k <= 0x451) || k == 0x401){
					String st = getUrlChar(k, ruAr, sRuAlphabet);
					sU += st;
					continue;
				} else {
					String st = getUrlChar(k, deUmlAr, sDeUml);
					if (st.Length != 0) {
						sU += st;
						continue;
					}
				}
				sU += k.ToString();
			}
			return sU;
		}

		/// <summary>
		/// True only when System.Uri accepts s as an absolute address; relative, empty or null
		/// input gives false instead of throwing.
		/// </summary>
		internal static bool IsUrl(String s)
		{
			bool r = false;
			try {
				new Uri(s);
				r = true;
			} catch (Exception) {
			}
			return r;
		}
	}
}

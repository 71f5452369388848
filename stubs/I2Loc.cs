// Stand-in for the I2 Localization asset: a term table in place of its language source.
using System.Collections.Generic;

namespace I2.Loc
{
	public static class ScriptLocalization
	{
		public static Dictionary<string, string>	Terms	= new Dictionary<string, string>();

		// null for a term that the table doesn't hold
		public static string	Get(string term)
		{
			return Terms.GetValueOrDefault(term);
		}
	}
}

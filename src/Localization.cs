/*
 * Maps text keys to fixed English strings; getText indexes the dictionary directly, so an unknown
 * key throws KeyNotFoundException.
 */
using System.Collections.Generic;
public static class Localization
{
	static Dictionary<string,string> texts=new Dictionary<string,string>{
		{"state1","Tap a customer"},
		{"state2","Drag the roll from the order to the customer"},
		{"score","Score"},
		{"win","Level complete"},
		{"lose","Level failed"}
	};
	public static string getText(string key)
	{
		return texts[key];
	}
}

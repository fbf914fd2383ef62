using System.Collections.Generic;
public class MApplication
{
	public static MApplication instance=new MApplication();
	public int currentLevel=1;
	public int Gold;
	// Recipe index of each client's order: the roll "sushi"+(index+1).
	public int SelectedRecipe1,SelectedRecipe2;
	public Profile profile=new Profile();
}
public class Profile
{
	// isRecipe[n] is 1 once "sushi"+n has been served; entry 0 is unused.
	public List<int> isRecipe=new List<int>{0,0,0,0,0};
	public int Fcount;
}

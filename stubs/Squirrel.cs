// Stand-in for Squirrel's launcher, which no registry serves.
namespace Squirrel.Launcher
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			System.Console.WriteLine("Squirrel: " + string.Join(" ", args));
			return 0;
		}
	}
}

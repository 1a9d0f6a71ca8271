using System;

// The start: dotnet run --project example [-- --save FILE] [--android], then one command a line.
public static class Program
{
	public static void Main(string[] args)
	{
		string save = "playerprefs.txt";
		bool android = false;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--save" && i + 1 < args.Length)
			{
				save = args[++i];
			}
			else if (args[i] == "--android")
			{
				android = true;
			}
			else
			{
				Console.Error.WriteLine("usage: dotnet run --project example [-- --save FILE] [--android]");
				Environment.Exit(2);
			}
		}
		Session session = new Session(save, android, Console.Out, true);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (!session.Run(line))
			{
				return;
			}
		}
		// End of input acts as quit.
		session.Run("quit");
	}
}

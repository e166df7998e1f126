// Starts in mainScene and reads one command a line until the input ends or the game quits.
using System;

Player player = new Player();
string line;
while (!player.Quit && (line = Console.ReadLine()) != null)
{
	if (line.Trim().Length == 0)
		continue;
	Console.WriteLine("> " + line.Trim());
	player.Press(line.Trim());
}

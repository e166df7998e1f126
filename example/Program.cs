// Starts in mainScene and reads one command a line until the input ends or the game quits.
using System;

Player player = new Player();
string line;
while (!player.Quit && (line = Console.ReadLine()) != null)
{
	string command = line.Trim();
	if (command.Length == 0)
		continue;
	Console.WriteLine("> " + command);
	player.Press(command);
}

// The start: plays the game as Unity would host it, reading the player's commands from standard
// input, one a line (see README.md), until the input ends.
Host.Boot();
string line;
while ((line = System.Console.ReadLine()) != null)
	Host.Run(line);

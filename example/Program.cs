// The start: does Unity's part for the game's scripts. Reads commands, one a line, from standard
// input; see README.md.
using System;

Host.Start();
string line;
while ((line = Console.ReadLine()) != null)
    Host.Command(line);

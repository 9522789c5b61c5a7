// The start: does Unity's part for the game's scripts. Reads commands, one a line, from standard
// input; see README.md.
using System;
using UnityEngine;

Host.Start();
// As on a device, the saved values stay between runs: in this file of the directory the game starts from.
Engine.KeepPrefsIn("PlayerPrefs.txt");
string line;
while ((line = Console.ReadLine()) != null)
    Host.Command(line);
// The input has ended: the game quits and its values are written.
PlayerPrefs.Save();

// Launches TVLive as the phone would, then reads one command a line until input ends or the app closes.
using System;
using Device;

var phone = Phone.Launch();
phone.PrintScreen();
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
{
    phone.Run(line);
    if (phone.Activity.IsFinishing)
        break;
    phone.PrintScreen();
}

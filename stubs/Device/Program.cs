// The phone program: `dotnet run --project stubs/Device` starts the server stand-in and the phone,
// launches the app and prints its screen, then runs one command a line from standard input.
using System;
using System.IO;
using Device;

var screen = Console.Out;
Console.SetOut(TextWriter.Null); // the app's own console output is the phone's log, not its screen
// The outside services' answers that a person may set: POLLFISH_USER_ELIGIBLE=false, ADCOLONY_FILLS=false.
Sdks.SdkSettings.PollfishUserEligible = Environment.GetEnvironmentVariable("POLLFISH_USER_ELIGIBLE") != "false";
Sdks.SdkSettings.AdColonyFills = Environment.GetEnvironmentVariable("ADCOLONY_FILLS") != "false";
// PHONE_ANDROID_ID=seed-device-0001 signs in as the member seeded in stubs/Server/data/own.json.
using var phone = new PhoneSession(androidId: Environment.GetEnvironmentVariable("PHONE_ANDROID_ID"));
screen.Write(phone.Launch());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    if (line.Trim().Length == 0)
        continue;
    screen.WriteLine("> " + line.Trim());
    screen.Write(phone.Run(line));
}

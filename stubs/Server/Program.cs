// Stand-in for every server the app calls, run alone: `dotnet run --project stubs/Server [port]`.
using System;
using Microsoft.Extensions.Hosting;

using (var host = Server.ServerHost.Start(args.Length > 0 ? int.Parse(args[0]) : 0))
{
    Console.WriteLine("Server stand-in on " + host.BaseAddress + " (send the original Host header; Ctrl+C stops)");
    host.App.WaitForShutdown();
}

// Starts the stand-in application server: AppServer PREFIX [EMAIL:PASSWORD ...]; runs until stopped.
using System;
using System.Linq;
using System.Threading;

using CloudConf.Stubs;

var accounts = args.Skip(1).Select(account => account.Split(':', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
var server = new AppServer(args[0], accounts);
server.Start();
Console.WriteLine("Listening on " + args[0]);
Thread.Sleep(Timeout.Infinite);

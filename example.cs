/*
 * Signs in using host, port, user name and password from the command line.
 */
#:project src
using Provider.Ziggo;

var provider = new ZiggoEmailProvider(args[0], int.Parse(args[1]));
await provider.ConnectAsync(new(args[2], args[3]));
Console.WriteLine($"Signed in: {provider.Name}");

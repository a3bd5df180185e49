/*
 * Logs in with the server URL, email and password given on the command line, then prints the
 * session token, or prints the failure message and exits with code 1.
 */
using System;
using System.Net;

using CloudConf.Core;

CloudConfService.ServerUrl = args[0];
var cookies = new CloudConfService().LogIn(new LoginViewModel { Email = args[1], Password = args[2] }, out var message);
if (cookies == null)
{
	Console.WriteLine(message);
	return 1;
}
CloudConfService.CookieContainer = new CookieContainer();
CloudConfService.CookieContainer.Add(cookies);
// GetToken needs the cookies added just above; without them it throws UnauthorizedAccessException.
CloudConfService.Token = CloudConfService.GetToken(CloudConfService.ServerUrl);
Console.WriteLine("Token: " + CloudConfService.Token);
return 0;

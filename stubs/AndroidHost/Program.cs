// Stand-in for the phone: starts the app as Android does and prints the address that shows it.
using AndroidHost;

var options = PhoneOptions.Parse(args);
var view = Phone.Start(options);
var app = await BrowserHost.StartAsync(view, options);
Console.WriteLine($"The app is running. Open {app.Urls.First()}/ in a browser.");
await app.WaitForShutdownAsync();

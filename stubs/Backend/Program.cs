// Stand-in for the company's back-ends: serves the app's paths on 127.0.0.1 until stopped.
var app = Backend.AgentBackend.Build(args);
await app.StartAsync();
Console.WriteLine($"The back-end is running on {app.Urls.First()}. The SMS codes that it sends are printed here.");
await app.WaitForShutdownAsync();

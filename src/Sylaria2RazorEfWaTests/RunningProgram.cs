using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using Sylaria2RazorEfWa;

/// <summary>
/// The program, Sylaria2RazorEfWa.dll as built beside the tests, started on a free loopback port over the
/// test's own database file; Functions.GetWebApiBaseAddress() points at it, and Client calls it (keeping
/// cookies, not following redirects).
/// </summary>
public class RunningProgram : TemporaryDatabase
{
    protected readonly HttpClient Client;

    private readonly Process program;

    public RunningProgram()
    {
        // Port 0 makes the system pick a free port. The listener is stopped so the program can
        // bind that port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        listener.Stop();

        string dll = typeof(Functions).Assembly.Location;
        // Output is redirected and read asynchronously below, so a full pipe cannot stall the
        // program.
        ProcessStartInfo start = new ProcessStartInfo("dotnet") { WorkingDirectory = Path.GetDirectoryName(dll), RedirectStandardOutput = true };
        // ArgumentList passes each item as one argument, so the connection string with its space
        // stays whole.
        foreach (string argument in new[] { dll, "--Urls=" + address, "--WebApiBaseAddress=" + address, "--ConnectionStrings:Northwind=Data Source=" + DatabaseFile })
            start.ArgumentList.Add(argument);
        program = Process.Start(start);
        program.BeginOutputReadLine();

        // Set in this process too, so code the tests call reaches the same program.
        Functions.WebApiBaseAddress = address;
        // Redirects are not followed, so tests can check the 302 and its Location.
        Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri(address) };
        // Retries up to 200 times, 100 ms apart, about 20 seconds. The failure after that reaches
        // the test.
        for (int tries = 0; ; tries++)
        {
            try { Client.GetAsync("SuppliersApi/GetRecordCount").Result.EnsureSuccessStatusCode(); break; }
            catch (Exception) when (tries < 200) { Thread.Sleep(100); }
        }
    }

    /// <summary>
    /// GETs the url and reads its JSON as the pages and the examples do.
    /// </summary>
    protected T Get<T>(string url)
    {
        HttpResponseMessage response = Client.GetAsync(url).Result;
        response.EnsureSuccessStatusCode();
        // An empty body, as for a missing row, deserializes to null.
        return JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
    }

    public override void Dispose()
    {
        // Kills the whole process tree and waits, so the database file is closed before
        // base.Dispose deletes it.
        program.Kill(true);
        program.WaitForExit();
        Client.Dispose();
        base.Dispose();
    }
}

/*
 * Runs both applications once for the "apps" collection: xUnit builds one Apps through
 * AppsCollection, shares it with TestSysTests and TestUpTests, which run one after another on the
 * same databases, and disposes it last. Static helpers build clients, forms and uploads.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace TestSystem.Tests;

/// <summary>
/// Starts both applications with the README's start command (start.sh) on fresh databases in a
/// temporary folder and free ports, waits until they answer, and stops them at the end.
/// </summary>
public sealed class Apps : IDisposable
{
    public string DataDir { get; } = Directory.CreateTempSubdirectory("testsystem-").FullName;
    /// <summary>
    /// Each port is freed again before start.sh is launched and binds it.
    /// </summary>
    public Uri TestSys { get; } = new($"http://127.0.0.1:{FreePort()}/");
    public Uri TestUp { get; } = new($"http://127.0.0.1:{FreePort()}/");
    private readonly Process start;

    public Apps()
    {
        string root = AppContext.BaseDirectory;
        // Walks up from the test binaries to the first folder holding start.sh.
        while (!File.Exists(Path.Combine(root, "start.sh")))
            root = Path.GetDirectoryName(root)!;
        var info = new ProcessStartInfo("bash", [Path.Combine(root, "start.sh")])
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        info.Environment["DATA_DIR"] = DataDir;
        info.Environment["TESTSYS_PORT"] = TestSys.Port.ToString();
        info.Environment["TESTUP_PORT"] = TestUp.Port.ToString();
        start = Process.Start(info)!;
        // Both streams are echoed and drained; a redirected stream left unread can fill and stall
        // the script.
        start.OutputDataReceived += (_, e) => Console.WriteLine(e.Data);
        start.ErrorDataReceived += (_, e) => Console.WriteLine(e.Data);
        start.BeginOutputReadLine();
        start.BeginErrorReadLine();
        WaitUntilUp(TestSys);
        WaitUntilUp(TestUp);
    }

    private void WaitUntilUp(Uri app)
    {
        using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        // Polls every 500 ms for up to three minutes, each request waiting up to 30 s; an early
        // exit of start.sh fails at once with its exit code.
        for (var deadline = DateTime.UtcNow.AddMinutes(3); DateTime.UtcNow < deadline; Thread.Sleep(500))
        {
            if (start.HasExited)
                throw new InvalidOperationException("start.sh exited with " + start.ExitCode);
            try
            {
                // .Result wraps a refused connection or a timeout in AggregateException, which
                // only means try again; a non-success status also retries.
                if (client.GetAsync(app).Result.IsSuccessStatusCode)
                    return;
            }
            catch (AggregateException) { }
        }
        throw new TimeoutException(app + " did not answer");
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Each client gets its own cookie jar, so a sign-in cookie stays with that client; redirects
    /// are followed, so RequestUri is the final page.
    /// </summary>
    public static HttpClient Client(Uri app) =>
        new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = app, Timeout = TimeSpan.FromMinutes(2) };

    /// <summary>
    /// Keeps the order and repeated names, which sign-in and checkbox forms rely on.
    /// </summary>
    public static FormUrlEncodedContent Form(params (string Name, string Value)[] fields) =>
        new(fields.Select(f => KeyValuePair.Create(f.Name, f.Value)));

    /// <summary>Posts the sign-in form (login first, password second) and follows its redirect.</summary>
    public static async Task<(HttpClient Client, HttpResponseMessage Page)> SignIn(Uri app, string action, string login, string password)
    {
        var client = Client(app);
        return (client, await client.PostAsync(action, Form(("login", login), ("password", password))));
    }

    /// <summary>The first value that a query reads from an application's SQLite database (App_Data/{app}.db).</summary>
    public string Sql(string app, string query)
    {
        // Only the first output line is read, giving an empty string when the query finds no row.
        using var sqlite = Process.Start(new ProcessStartInfo("sqlite3", [Path.Combine(DataDir, app, "App_Data", app + ".db"), query]) { RedirectStandardOutput = true })!;
        string value = sqlite.StandardOutput.ReadLine() ?? "";
        sqlite.WaitForExit();
        return value;
    }

    public static StreamContent Upload(string content, string mediaType)
    {
        var file = new StreamContent(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(content)));
        file.Headers.ContentType = new(mediaType);
        return file;
    }

    public const string SampleTest = """
        <?xml version="1.0" encoding="utf-8"?>
        <root><Question quest="1 + 1 = ?" ans="01"><answ>1</answ><answ>2</answ></Question></root>
        """;

    public void Dispose()
    {
        // Sends SIGTERM through kill, waits up to 30 seconds, then deletes the whole data folder.
        Process.Start("kill", ["-TERM", start.Id.ToString()])!.WaitForExit();
        start.WaitForExit(30000);
        Directory.Delete(DataDir, true);
    }
}

[CollectionDefinition("apps")]
public class AppsCollection : ICollectionFixture<Apps> { }

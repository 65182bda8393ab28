/*
 * Runs the console and the service as dotnet child processes and checks what the console prints.
 * With no service running, the console must write to standard error. The service is then started
 * with a fresh temp JSON path. Once it answers, the console's listing is checked before and after
 * two rooms are written to that file.
 */
using System.Diagnostics;
using Xunit;

public class ConsoleTests
{
    /// <summary>
    /// Resolves the dll beside the test binaries and always quotes the argument, so an empty one is
    /// still passed.
    /// </summary>
    static ProcessStartInfo Built(string dll, string argument = "")
    {
        return new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, dll)}\" \"{argument}\"");
    }

    static string RunConsole(bool failing = false)
    {
        var info = Built("WSRestHotelDemoConsole.dll");
        info.RedirectStandardOutput = true;
        info.RedirectStandardError = true;
        using var console = Process.Start(info)!;
        var output = console.StandardOutput.ReadToEnd();
        // Error output must appear exactly when a failure is expected.
        Assert.Equal(failing, console.StandardError.ReadToEnd().Length > 0);
        console.WaitForExit();
        return output;
    }

    [Fact]
    public async Task ConsoleListsTheRoomsThatTheServiceHolds()
    {
        var nl = Environment.NewLine;
        Assert.Equal("api/HotelRooms" + nl, RunConsole(failing: true));

        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
        using var service = Process.Start(Built("WSRestHotelDemo.dll", file))!;
        try
        {
            using var client = new HttpClient();
            // Polls every 100 ms, and any HTTP response ends the wait. After 200 failed tries, the
            // filter lets the exception escape.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    await client.GetAsync("http://localhost:50001/api/HotelRooms");
                    break;
                }
                catch (HttpRequestException) when (tries < 200)
                {
                    await Task.Delay(100);
                }
            }
            Assert.Equal("api/HotelRooms" + nl + nl, RunConsole());

            File.WriteAllText(file, "[{\"Hotel_No\":1,\"Room_No\":2,\"Types\":\"S\",\"Price\":150},"
                + "{\"Hotel_No\":3,\"Room_No\":4,\"Types\":\"D\",\"Price\":99.5}]");
            Assert.Equal("api/HotelRooms" + nl + "Hotel 1, room 2: S 150" + nl + "Hotel 3, room 4: D 99.5" + nl + nl,
                RunConsole());
        }
        finally
        {
            service.Kill();
            File.Delete(file);
        }
    }
}

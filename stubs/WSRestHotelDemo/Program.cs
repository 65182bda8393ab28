// Stand-in for the hotel REST service that the console (WSRestHotelDemoConsole) calls.
// It answers GET api/HotelRooms on http://localhost:50001 with the rooms in the JSON file named by
// its first argument, read on each request; a missing file gives an error status.
using System.Text.Json;
using TestWS;

var app = WebApplication.CreateBuilder().Build();
app.MapGet("api/HotelRooms", () => JsonSerializer.Deserialize<List<Room>>(File.ReadAllText(args[0])));
app.Run("http://localhost:50001");

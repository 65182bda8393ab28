/*
 * Fetches the hotel room list from a local REST service as JSON and prints each room to the
 * console. All calls block synchronously through Result, and any failure is reported on standard
 * error as one message line.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using TestWS;

namespace WSRestHotelDemoConsole {
    class Program {
        static void Main(string[] args) {

            var handler = new HttpClientHandler();
            // Sends the current user's credentials so a service requiring integrated
            // authentication accepts the request.
            handler.UseDefaultCredentials = true;
            using (var client = new HttpClient(handler)) {
                HttpResponseMessage response;
                client.BaseAddress = new Uri("http://localhost:50001");

                // Add an Accept header for JSON format.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));

                try {

                    Console.WriteLine("api/HotelRooms");
                    // Result blocks until the response arrives; a failed connection surfaces as an
                    // AggregateException, which the catch below reports on standard error.
                    response = client.GetAsync("api/HotelRooms").Result;
                    // A non-success status is silently skipped, leaving only the blank line below.
                    if (response.IsSuccessStatusCode) {
                        // Deserializes the JSON array body into Room objects, again blocking on
                        // Result.
                        System.Collections.Generic.IEnumerable<Room> hotelrooms = response.Content.ReadAsAsync<System.Collections.Generic.IEnumerable<Room>>().Result;
                        foreach (Room hotelroom in hotelrooms) {
                            // Each line is whatever Room's ToString produces.
                            Console.WriteLine(hotelroom);
                        }
                    }
                    Console.WriteLine();

                } catch (Exception e) {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }
    }
}

/*
 * Tests that the agent service, which comes up when a BackgroundContext is built, answers HTTP on
 * localhost port 8095, and that its Exit shuts the service down. Each test first calls
 * Companion.Configure(true) so the configuration holds a logged-in token, then builds the context.
 * The tests send every request through Call and Post over one shared HttpClient, and they run one
 * after another because the assembly turns off test parallelization, so only one context holds the
 * port at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BradaLio.Common;
using BradaLioConfigurationUI.Contextes;
using Xunit;

namespace BradaLio.Tests
{
    public class AgentServiceTests
    {
        /// <summary>
        /// One client for the whole class, shared by Call and Post.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();

        [Fact]
        public async Task The_page_calls_the_agent_service_over_HTTP()
        {
            Companion.Configure(true);
            BackgroundContext context = new BackgroundContext();
            try
            {
                Assert.Equal("true", await (await Call(HttpMethod.Get, "status", null)).Content.ReadAsStringAsync());
                // A name alone chooses the program by its extension: report.docx gives
                // Winword.exe.
                Assert.Equal("{\"message\":\"Winword.exe\",\"success\":true}", await Post("accept", "{\"name\":\"report.docx\"}"));
                // With no extension in the name, the format code chooses the program, here
                // excel.exe.
                Assert.Equal("{\"message\":\"excel.exe\",\"success\":true}", await Post("accept", "{\"name\":\"data\",\"formatCode\":\"application/vnd.ms-excel\"}"));
                Assert.Contains("\"success\":false", await Post("accept", "{\"name\":\"photo.png\",\"formatCode\":\"image/png\"}"));

                // A preflight with no body must return 200 and wildcard CORS headers so that a
                // page on any origin may post to the service.
                HttpResponseMessage preflight = await Call(new HttpMethod("OPTIONS"), "edit", null);
                Assert.Equal(HttpStatusCode.OK, preflight.StatusCode);
                Assert.Equal("*", preflight.Headers.GetValues("Access-Control-Allow-Origin").Single());
                Assert.Equal("*", preflight.Headers.GetValues("Access-Control-Allow-Headers").Single());

                // The agent is expected to start bin/BradaLioConfigurationUI.exe with "edit 7";
                // the copy placed in bin records its arguments, and WaitFor polls up to 200 times
                // at 100 ms, about 20 seconds, before it throws TimeoutException.
                Assert.Contains("\"success\":true", await Post("edit", "{\"id\":\"7\",\"gui\":\"" + Companion.Gui + "\",\"scope\":\"tests\"}"));
                Companion.WaitFor(() => Companion.Started("bin").FirstOrDefault(line => line == "BradaLioConfigurationUI.exe edit 7"));
                Assert.NotEqual("", AppConfigurationManager.GetConfiguration().GetAuthenticatorToken());

                // The gui address given here differs from the configured one, and the next lines
                // check that it was written to the stored credentials.
                Assert.Contains("\"success\":true", await Post("SendEmail", "{\"id\":\"8\",\"gui\":\"http://localhost:1/gui/\",\"scope\":\"tests\"}"));
                Companion.WaitFor(() => Companion.Started("bin").FirstOrDefault(line => line == "BradaLioConfigurationUI.exe email 8"));
                string[] stored = System.IO.File.ReadAllLines(Path.Combine(Companion.Home, "conf", "CredentialInfos.dat"));
                Assert.Contains("gui=http://localhost:1/gui/", stored);
                // Both asserts use the collection overload, which matches whole lines, so the file
                // must hold a line that is exactly "token=".
                Assert.Contains("token=", stored);
            }
            finally
            {
                // Exit runs even when an assertion fails, so the next test does not meet a context
                // that is still running.
                context.Exit(null, null);
            }
        }

        [Fact]
        public async Task Quitting_from_the_tray_closes_the_agent_service_and_empties_temp_and_logs()
        {
            Companion.Configure(true);
            string temp = Path.Combine(Companion.Home, "temp");
            Directory.CreateDirectory(Path.Combine(temp, "7"));
            System.IO.File.WriteAllText(Path.Combine(temp, "7", "report.docx"), "edited content");
            BackgroundContext context = new BackgroundContext();

            // Exit takes null sender and arguments; the service must then refuse connections, and
            // temp, with the file written above, and logs must be empty.
            context.Exit(null, null);
            await Assert.ThrowsAnyAsync<HttpRequestException>(() => Call(HttpMethod.Get, "status", null));
            Assert.Empty(Directory.EnumerateFileSystemEntries(temp));
            Assert.Empty(Directory.EnumerateFileSystemEntries(Path.Combine(Companion.Home, "logs")));
        }

        /// <summary>
        /// Sends a request to the service; a body is attached only when json is not null, so GET
        /// and OPTIONS go without content.
        /// </summary>
        private static Task<HttpResponseMessage> Call(HttpMethod method, string operation, string json)
        {
            HttpRequestMessage request = new HttpRequestMessage(method, "http://localhost:8095/" + operation);
            if (json != null)
            {
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            return http.SendAsync(request);
        }

        /// <summary>
        /// Returns the response body whatever its status code, so a refusal is checked by its JSON
        /// and not by an exception.
        /// </summary>
        private static async Task<string> Post(string operation, string json)
        {
            return await (await Call(HttpMethod.Post, operation, json)).Content.ReadAsStringAsync();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// The API as a user starts it: the real host through the SQL Server stand-in, on a loopback
    /// port, with its data in a fresh folder.
    /// </summary>
    public class ApiHost : IDisposable
    {
        private readonly IHost _host;

        public ApiHost()
        {
            StandIn.Install(Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N")));
            _host = API.GenerlLedger.Program.CreateHostBuilder(new[] { "--urls", "http://127.0.0.1:0", "--environment", "Development" })
                .UseContentRoot(AppContext.BaseDirectory).Build();
            _host.Start();
            var address = _host.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Http = new HttpClient { BaseAddress = new Uri(address) };
        }

        public HttpClient Http { get; }

        public IConfiguration Configuration => _host.Services.GetRequiredService<IConfiguration>();

        public IServiceProvider Services => _host.Services;

        /// <summary>
        /// Runs SQL on a database of the stand-in by its name (as in the dbName header) and returns
        /// the first column of each row.
        /// </summary>
        public List<object> Sql(string database, string sql)
        {
            using var connection = StandIn.Connect(database, attachDbo: false);
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            using var reader = command.ExecuteReader();
            var rows = new List<object>();
            while (reader.Read())
                rows.Add(reader.GetValue(0));
            return rows;
        }

        public void Dispose()
        {
            Http.Dispose();
            _host.StopAsync().GetAwaiter().GetResult();
            _host.Dispose();
        }
    }

    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiHost>
    {
    }

    /// <summary>
    /// Base of the job tests: each test class works on a database of its own, named by the dbName
    /// header, and reads answers as JSON.
    /// </summary>
    public abstract class ApiTest
    {
        protected ApiTest(ApiHost host)
        {
            Host = host;
            Database = GetType().Name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        protected ApiHost Host { get; }

        protected string Database { get; }

        protected async Task<(int Status, JsonElement Body)> Send(HttpMethod method, string url, object body = null, string culture = null, string database = null)
        {
            database ??= Database;
            var request = new HttpRequestMessage(method, "api/" + url);
            request.Headers.Add("dbName", database);
            request.Headers.Add("logDbName", database + "Log");
            request.Headers.Add("ActionBy", "7");
            request.Headers.Add("MenuCode", "3");
            request.Headers.Add("WinUserName", "tester");
            if (culture != null)
                request.Headers.Add("Culture", culture);
            if (body != null)
                request.Content = JsonContent.Create(body);
            using var response = await Host.Http.SendAsync(request);
            var text = await response.Content.ReadAsStringAsync();
            return ((int)response.StatusCode, text.Length == 0 ? default : JsonDocument.Parse(text).RootElement.Clone());
        }

        protected Task<(int Status, JsonElement Body)> Get(string url, string culture = null) => Send(HttpMethod.Get, url, culture: culture);

        protected Task<(int Status, JsonElement Body)> Post(string url, object body) => Send(HttpMethod.Post, url, body);

        protected Task<(int Status, JsonElement Body)> Put(string url, object body) => Send(HttpMethod.Put, url, body);

        protected Task<(int Status, JsonElement Body)> Delete(string url) => Send(HttpMethod.Delete, url);

        /// <summary>Posts and returns the created record's code, read from the echoed body.</summary>
        protected async Task<int> Create(string url, object body, string codeName)
        {
            var (status, answer) = await Post(url, body);
            Assert.True(status == 200, $"POST {url}: {status} {answer}");
            return answer.GetProperty(codeName).GetInt32();
        }
    }
}

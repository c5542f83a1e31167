/*
 * Serves one JSON body through a local proxy listener, runs the program's entry point, then checks
 * the static JsonHand.enableValue.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

public class JsonHandTests {
    static void Start(string config) {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://*:8093/");
        listener.Start();
        // Every HttpClient request, whatever its URL, now reaches the listener, which answers only
        // the first.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:8093");
        listener.GetContextAsync().ContinueWith(t => {
            t.Result.Response.OutputStream.Write(Encoding.UTF8.GetBytes(config));
            t.Result.Response.Close();
        });
        typeof(JsonHand).Assembly.EntryPoint.Invoke(null, null);
        listener.Close();
    }

    [Fact]
    public void StartKeepsServedEnableAndIgnoresNonInteger() {
        Start("{\"enable\": 7}");
        Assert.Equal(7, JsonHand.enableValue);
        // enableValue still holds 7 from the first run; a string enable must not change it.
        Start("{\"enable\": \"8\"}");
        Assert.Equal(7, JsonHand.enableValue);
    }
}

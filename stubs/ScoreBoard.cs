// Stand-in for the ranking site (a game's server, not rebuilt): takes requests sent to it as the
// HTTP proxy for any host, prints each one's URL and answers an empty page.
using System.Net;

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://*:8080/");
listener.Start();
while (true) {
    HttpListenerContext context = listener.GetContext();
    Console.WriteLine(context.Request.RawUrl);
    context.Response.Close();
}

// Stand-in for the maker's web servers and web services, which can't be had here. The programs
// use it as their HTTP proxy (system.net/defaultProxy in each config), so no URL in the code
// changes. On 127.0.0.1 (default port 8090):
//   - www.google.com answers 200 (the programs' internet check);
//   - GET/HEAD http://<host>/<path> serves <data>/files/<host>/<path>, 404 when missing;
//   - SOAP 1.1 POSTs are the web services: Soap.cs (the WCF contract MeltanoWebServiceSoap and
//     the ASMX licence service ZalmeLioA, which always refuses).
// The remote database is <data>/vira.db, shared with the SQL Server stand-in.
//   dotnet WebServer.dll [port] [data folder]
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
string data = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
string files = Path.Combine(data, "files");
Directory.CreateDirectory(files);
Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k =>
{
    k.Listen(System.Net.IPAddress.Loopback, port);
    k.Limits.MaxRequestBodySize = null;
});
var app = builder.Build();
var soap = new WebServerStandIn.Soap(data, files);

app.Run(async context =>
{
    var request = context.Request;
    string host = request.Host.Host.ToLowerInvariant();
    if (host == "www.google.com")
    {
        context.Response.ContentType = "text/html";
        await context.Response.WriteAsync("<html><body>ok</body></html>");
        return;
    }
    if (HttpMethods.IsPost(request.Method) && (request.Headers.ContainsKey("SOAPAction") || (request.ContentType ?? "").Contains("xml")))
    {
        string body;
        using (var reader = new StreamReader(request.Body, Encoding.UTF8)) body = await reader.ReadToEndAsync();
        var (status, reply) = soap.Handle(request.Headers["SOAPAction"].ToString().Trim('"'), body);
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/xml; charset=utf-8";
        await context.Response.WriteAsync(reply);
        return;
    }
    string path = Path.GetFullPath(Path.Combine(files, host, Uri.UnescapeDataString(request.Path.Value ?? "").TrimStart('/')));
    if (!path.StartsWith(files + Path.DirectorySeparatorChar) || !File.Exists(path))
    {
        context.Response.StatusCode = 404;
        return;
    }
    context.Response.ContentType = "application/octet-stream";
    context.Response.ContentLength = new FileInfo(path).Length;
    if (HttpMethods.IsHead(request.Method)) return;
    await context.Response.SendFileAsync(path);
});

Console.WriteLine($"web stand-in listening on 127.0.0.1:{port}, files in {files}");
app.Run();

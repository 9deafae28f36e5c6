// Stand-in for the WhatsApp Cloud API used on this machine because the real service can't be had.
// Sustituto de la API de mensajes de WhatsApp en 127.0.0.1:5081 (WHATSAPP_PORT): POST /v1/messages con
// "Authorization: Bearer <token>" (WHATSAPP_TOKEN, el parametro tokenWhatsapp) y el cuerpo de un mensaje
// de plantilla (messaging_product "whatsapp", to, type "template", template.name). Revisa el token y la
// forma del mensaje, guarda cada mensaje aceptado, con su id, como una linea JSON en
// $TMPDIR/evvonor-whatsapp/mensajes.jsonl (WHATSAPP_MENSAJES) y responde como la API: contacts y
// messages[0].id; si no, {"error": {...}} con el estado HTTP de la API.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WhatsAppStub;

static class Program
{
    static readonly string Token = Environment.GetEnvironmentVariable("WHATSAPP_TOKEN") ?? "token-local";
    static readonly string Archivo = Environment.GetEnvironmentVariable("WHATSAPP_MENSAJES")
        ?? Path.Combine(Path.GetTempPath(), "evvonor-whatsapp", "mensajes.jsonl");

    static void Main()
    {
        string port = Environment.GetEnvironmentVariable("WHATSAPP_PORT") ?? "5081";
        Directory.CreateDirectory(Path.GetDirectoryName(Archivo));
        var http = new HttpListener();
        http.Prefixes.Add($"http://127.0.0.1:{port}/");
        http.Start();
        Console.WriteLine($"WhatsApp API stand-in listening on 127.0.0.1:{port}, messages kept in {Archivo}");
        while (true)
        {
            var ctx = http.GetContext();
            try { Atender(ctx); }
            catch (Exception ex) { Console.WriteLine(ex); Responder(ctx, 500, Error(1, "Internal error: " + ex.Message, "OAuthException")); }
        }
    }

    static void Atender(HttpListenerContext ctx)
    {
        if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath.TrimEnd('/') != "/v1/messages")
        {
            Responder(ctx, 404, Error(100, "Unsupported request: " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath, "GraphMethodException"));
            return;
        }
        if (ctx.Request.Headers["Authorization"] != "Bearer " + Token)
        {
            Responder(ctx, 401, Error(190, "Invalid OAuth access token.", "OAuthException"));
            return;
        }
        JsonNode cuerpo;
        using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
        {
            try { cuerpo = JsonNode.Parse(r.ReadToEnd()); }
            catch (JsonException) { Responder(ctx, 400, Error(100, "Invalid JSON body", "OAuthException")); return; }
        }
        string to = (string)cuerpo?["to"] ?? "";
        string falta =
            (string)cuerpo?["messaging_product"] != "whatsapp" ? "messaging_product must be whatsapp" :
            to.Length < 10 || !to.All(char.IsDigit) ? "Invalid parameter: to" :
            (string)cuerpo["type"] != "template" ? "Only template messages are accepted" :
            string.IsNullOrEmpty((string)cuerpo["template"]?["name"]) ? "Missing template name" :
            string.IsNullOrEmpty((string)cuerpo["template"]?["language"]?["code"]) ? "Missing template language" : null;
        if (falta != null)
        {
            Responder(ctx, 400, Error(100, falta, "OAuthException"));
            return;
        }
        string id = "wamid." + Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=');
        var guardado = new JsonObject { ["id"] = id, ["fecha"] = DateTime.Now.ToString("s"), ["mensaje"] = cuerpo };
        lock (Archivo) File.AppendAllText(Archivo, guardado.ToJsonString() + "\n");
        Responder(ctx, 200, new JsonObject
        {
            ["messaging_product"] = "whatsapp",
            ["contacts"] = new JsonArray(new JsonObject { ["input"] = to, ["wa_id"] = to }),
            ["messages"] = new JsonArray(new JsonObject { ["id"] = id, ["message_status"] = "accepted" }),
        });
    }

    static JsonObject Error(int codigo, string mensaje, string tipo) =>
        new JsonObject { ["error"] = new JsonObject { ["message"] = mensaje, ["type"] = tipo, ["code"] = codigo } };

    static void Responder(HttpListenerContext ctx, int estado, JsonObject json)
    {
        byte[] datos = Encoding.UTF8.GetBytes(json.ToJsonString());
        ctx.Response.StatusCode = estado;
        ctx.Response.ContentType = "application/json";
        ctx.Response.ContentLength64 = datos.Length;
        ctx.Response.OutputStream.Write(datos);
        ctx.Response.Close();
    }
}

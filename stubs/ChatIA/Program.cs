// Stand-in for the AI chat service (OpenAI chat completions) used on this machine because the real service
// can't be had. There is no language model here: it answers in the service's shape with the question it got.
// Sustituto del servicio de chat de IA en 127.0.0.1:5083 (CHATIA_PORT): POST /v1/chat/completions con
// "Authorization: Bearer <token>" (CHATIA_TOKEN, el parametro tokenChatGPT) y {model, messages[{role, content}]}.
// Responde {id, object "chat.completion", model, choices[0].message {role "assistant", content}, usage}: el
// contenido dice que es el sustituto y repite el contexto (mensaje system) y la pregunta (ultimo mensaje user).
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ChatIAStub;

static class Program
{
    static readonly string Token = Environment.GetEnvironmentVariable("CHATIA_TOKEN") ?? "token-local";

    static void Main()
    {
        string port = Environment.GetEnvironmentVariable("CHATIA_PORT") ?? "5083";
        var http = new HttpListener();
        http.Prefixes.Add($"http://127.0.0.1:{port}/");
        http.Start();
        Console.WriteLine($"AI chat service stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var ctx = http.GetContext();
            try { Atender(ctx); }
            catch (Exception ex) { Console.WriteLine(ex); Responder(ctx, 500, Error("server_error", ex.Message)); }
        }
    }

    static void Atender(HttpListenerContext ctx)
    {
        if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath.TrimEnd('/') != "/v1/chat/completions")
        {
            Responder(ctx, 404, Error("invalid_request_error", "Unknown request URL: " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath));
            return;
        }
        if (ctx.Request.Headers["Authorization"] != "Bearer " + Token)
        {
            Responder(ctx, 401, Error("invalid_api_key", "Incorrect API key provided."));
            return;
        }
        JsonNode cuerpo;
        using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
        {
            try { cuerpo = JsonNode.Parse(r.ReadToEnd()); }
            catch (JsonException) { Responder(ctx, 400, Error("invalid_request_error", "We could not parse the JSON body of your request.")); return; }
        }
        var mensajes = cuerpo?["messages"] as JsonArray;
        string modelo = (string)cuerpo?["model"];
        if (string.IsNullOrEmpty(modelo) || mensajes == null || mensajes.Count == 0)
        {
            Responder(ctx, 400, Error("invalid_request_error", "'model' and 'messages' are required properties."));
            return;
        }
        string Ultimo(string rol) => mensajes.LastOrDefault(m => (string)m?["role"] == rol)?["content"]?.ToString() ?? "";
        string pregunta = Ultimo("user"), contexto = Ultimo("system");
        string respuesta = "Respuesta del sustituto local del servicio de IA (en esta maquina no hay modelo de lenguaje).\n"
            + (contexto != "" ? "Contexto: " + contexto + "\n" : "")
            + "Pregunta recibida: " + pregunta;
        int Palabras(string t) => t.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
        int entrada = mensajes.Sum(m => Palabras(m?["content"]?.ToString() ?? "")), salida = Palabras(respuesta);
        Responder(ctx, 200, new JsonObject
        {
            ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
            ["object"] = "chat.completion",
            ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            ["model"] = modelo,
            ["choices"] = new JsonArray(new JsonObject
            {
                ["index"] = 0,
                ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = respuesta },
                ["finish_reason"] = "stop",
            }),
            ["usage"] = new JsonObject { ["prompt_tokens"] = entrada, ["completion_tokens"] = salida, ["total_tokens"] = entrada + salida },
        });
    }

    static JsonObject Error(string tipo, string mensaje) =>
        new JsonObject { ["error"] = new JsonObject { ["message"] = mensaje, ["type"] = tipo, ["code"] = tipo } };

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

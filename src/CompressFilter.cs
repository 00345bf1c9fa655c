/*
 * As an MVC action filter, runs before each action it decorates and swaps the response's output
 * filter for a compressing stream.
 */
using System.IO.Compression;
using System.Web.Mvc;

namespace ZalvoVel
{
    /// <summary>Comprime a resposta em gzip, se o pedido aceita.</summary>
    public class CompressFilter : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var http = filterContext.HttpContext;
            // A missing header becomes an empty string, so Contains never runs on null.
            if ((http.Request.Headers["Accept-Encoding"] ?? "").Contains("gzip"))
            {
                http.Response.Filter = new GZipStream(http.Response.Filter, CompressionMode.Compress);
                // Without this header the client would not know to decompress the body.
                http.Response.AppendHeader("Content-Encoding", "gzip");
            }
        }
    }
}

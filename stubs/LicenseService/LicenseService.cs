// Stand-in for BelsaTra's licence service (services/license.php), which cannot be had.
// It listens on this machine only and refuses every request, action=execute and action=unlock alike.
using System;
using System.Net;
using System.Text;

namespace LicenseService
{
	public static class Program
	{
		/// <summary>Usage: LicenseService.exe [port] (8765 by default, the port that config.xml names).</summary>
		public static void Main(string[] args)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8765") + "/");
			listener.Start();
			Console.WriteLine("Licence service stand-in: refusing every request on " + string.Join(" ", listener.Prefixes));
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				Console.WriteLine("refused: " + context.Request.Url.Query);
				byte[] body = Encoding.UTF8.GetBytes("<Root><Refused /></Root>");
				context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
				context.Response.ContentType = "text/xml";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}
	}
}

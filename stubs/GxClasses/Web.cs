// Stand-in for the framework runtime's web layer: the page base class that ASP.NET runs as the
// handler of a page's URL (web.config maps each URL to its class), the request seen through the
// context, and the page's output. Pages work by full postbacks: every event is a submit of the
// page's form carrying _EventName, and each response draws the whole page again.
using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Encryption;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		msglist GX_msglist { get; }
		int wbGlbDoneStart { get; set; }
		short nUserReturn { get; set; }
		string wjLoc { get; set; }
		string GetRequestMethod( );
		string GetCookie( string name );
		bool WillRedirect( );
		void WriteHtmlText( string text );
	}

	public partial class GxContext
	{
		msglist messages = new msglist();
		internal StringBuilder output = new StringBuilder();
		/// <summary>The page's hidden fields by name, the last value given to a name wins; written when the form closes.</summary>
		internal OrderedDictionary hiddenFields = new OrderedDictionary();

		public msglist GX_msglist { get { return messages; } }
		public int wbGlbDoneStart { get; set; }
		public short nUserReturn { get; set; }
		/// <summary>The address the browser is sent to instead of the page, when set.</summary>
		public string wjLoc { get; set; }

		public string GetRequestMethod( )
		{
			return HttpContext.Current == null ? "" : HttpContext.Current.Request.HttpMethod;
		}

		public string GetCookie( string name )
		{
			HttpCookie cookie = HttpContext.Current == null ? null : HttpContext.Current.Request.Cookies[name];
			return cookie == null ? "" : cookie.Value;
		}

		public bool WillRedirect( )
		{
			return ! string.IsNullOrEmpty(wjLoc);
		}

		public void WriteHtmlText( string text )
		{
			output.Append(text);
		}
	}
}

namespace GeneXus.Http
{
	using GeneXus.Application;

	/// <summary>Base of the web panels and the IHttpHandler of their URL.</summary>
	public class GXDataArea : IHttpHandler
	{
		public IGxContext context { get; set; }
		public bool IsMain { get; set; }
		public bool IsReusable { get { return false; } }
		public msglist GX_msglist { get { return context.GX_msglist; } }

		public void ProcessRequest( HttpContext httpContext )
		{
			webExecute();
		}

		public virtual void webExecute( )
		{
		}

		public virtual void cleanup( )
		{
		}

		public virtual void initialize( )
		{
		}

		/// <summary>Sends what the page wrote, or the redirect it asked for, to the browser.</summary>
		protected void flushBuffer( )
		{
			GxContext gx = (GxContext)context;
			HttpResponse response = HttpContext.Current.Response;
			if ( context.WillRedirect() )
				response.Redirect(context.wjLoc, false);
			else
			{
				response.ContentType = "text/html";
				response.Charset = "utf-8";
				response.Write(gx.output.ToString());
			}
			gx.output.Clear();
		}

		/// <summary>A posted form field; "" when the request does not carry it.</summary>
		protected string cgiGet( string name )
		{
			return HttpContext.Current.Request.Form[name] ?? "";
		}

		/// <summary>In full postbacks the page draws every control from its variables, so nothing is sent apart.</summary>
		public void AssignAttri( string sPrefix, bool sendAjax, string name, object value )
		{
		}

		/// <summary>As AssignAttri: the control's property is drawn with the page.</summary>
		public void AssignProp( string sPrefix, bool sendAjax, string controlName, string property, string value, bool sendAjaxProp )
		{
		}

		/// <summary>Reads an SDT or a collection back from the JSON of its hidden field.</summary>
		protected void ajax_req_read_hidden_sdt( string json, object sdt )
		{
			sdt.GetType().GetMethod("FromJSonString").Invoke(sdt, new object[] { json, null });
		}

		/// <summary>A signature of the value with the server key, for a hidden field that must come back unchanged.</summary>
		protected string GetSecureSignedToken( string cmpCtx, object value, IGxContext context )
		{
			string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value);
			using ( HMACSHA256 hmac = new HMACSHA256(Crypto.Key(Crypto.GetServerKey())) )
				return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(cmpCtx + text)));
		}

		/// <summary>Decrypts base64 text encrypted with the key (AES, the IV in front); "" when it is empty or not such text.</summary>
		protected string Decrypt64( string text, string key )
		{
			if ( string.IsNullOrEmpty(text) )
				return "";
			try
			{
				byte[] data = Convert.FromBase64String(text);
				using ( Aes aes = Aes.Create() )
				{
					byte[] iv = new byte[16];
					Array.Copy(data, iv, 16);
					using ( ICryptoTransform t = aes.CreateDecryptor(Crypto.Key(key), iv) )
						return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 16, data.Length - 16));
				}
			}
			catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
			{
				return "";
			}
		}

		protected bool isAjaxCallMode( )
		{
			return false;
		}

		protected bool isFullAjaxMode( )
		{
			return false;
		}
	}

	public class GXWebForm
	{
		public string Internalname { get; set; }
		public string Caption { get; set; }
	}
}

namespace GeneXus.Http.Server
{
	using GeneXus.Application;

	public class GxHttpRequest
	{
		public GxHttpRequest( IGxContext context )
		{
		}
	}
}

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		static string serverKey = Guid.NewGuid().ToString("N");

		/// <summary>The key of this running application, made when it starts.</summary>
		public static string GetServerKey( )
		{
			return serverKey;
		}

		internal static byte[] Key( string key )
		{
			using ( SHA256 sha = SHA256.Create() )
				return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
		}
	}
}

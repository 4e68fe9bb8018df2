// Stand-in for the framework runtime: the base class of REST services. Mono's WCF cannot serve them,
// so the service class is itself the IHttpHandler of its .svc URL (mapped in web.config): a request
// runs the [WebInvoke] operation whose Method and UriTemplate match it, with the members of the
// wrapped JSON body bound by name to the operation's parameters.
using System;
using System.Reflection;
using System.ServiceModel.Web;
using System.Text.Json;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxRestService : IHttpHandler
	{
		HttpContext http;
		public IGxContext context { get; private set; }

		/// <summary>The operation runs the procedure as the main program of its request.</summary>
		protected bool RunAsMain { get { return true; } }

		public bool IsReusable { get { return false; } }

		public void ProcessRequest( HttpContext http )
		{
			this.http = http;
			context = new GxContext();
			string path = http.Request.Url.GetLeftPart(UriPartial.Path);
			Uri baseUri = new Uri(path.Substring(0, path.Length - http.Request.PathInfo.Length).TrimEnd('/') + "/");
			Uri requestUri = new Uri(baseUri, http.Request.PathInfo.TrimStart('/'));
			int status = 404;
			foreach ( MethodInfo operation in GetType().GetMethods() )
			{
				WebInvokeAttribute invoke = (WebInvokeAttribute)Attribute.GetCustomAttribute(operation, typeof(WebInvokeAttribute));
				if ( invoke == null || new UriTemplate(invoke.UriTemplate).Match(baseUri, requestUri) == null )
					continue;
				status = 405;
				if ( invoke.Method != http.Request.HttpMethod )
					continue;
				object[] args;
				try
				{
					args = Bind(operation.GetParameters(), new System.IO.StreamReader(http.Request.InputStream).ReadToEnd());
				}
				catch ( JsonException e )
				{
					Fail(400, e.Message);
					return;
				}
				operation.Invoke(this, args);
				return;
			}
			Fail(status, http.Request.HttpMethod + " " + requestUri.AbsolutePath);
		}

		/// <summary>The wrapped body is a JSON object with one member for each parameter (a missing one binds its default).</summary>
		static object[] Bind( ParameterInfo[] parameters, string body )
		{
			using ( JsonDocument json = JsonDocument.Parse(body) )
			{
				if ( json.RootElement.ValueKind != JsonValueKind.Object )
					throw new JsonException("The body is not a JSON object");
				object[] args = new object[parameters.Length];
				for ( int i = 0; i < parameters.Length; i++ )
				{
					JsonElement value;
					Type type = parameters[i].ParameterType;
					if ( json.RootElement.TryGetProperty(parameters[i].Name, out value) )
						args[i] = JsonSerializer.Deserialize(value.GetRawText(), type);
					else if ( type.IsValueType )
						args[i] = Activator.CreateInstance(type);
				}
				return args;
			}
		}

		protected bool ProcessHeaders( string objectName )
		{
			http.Response.ContentType = "application/json";
			http.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			return true;
		}

		/// <summary>An exception inside the operation answers 500 with its message.</summary>
		protected void WebException( Exception e )
		{
			Fail(500, e.Message);
		}

		void Fail( int status, string message )
		{
			http.Response.StatusCode = status;
			http.Response.ContentType = "text/plain";
			http.Response.Write(message);
		}

		protected void Cleanup( )
		{
			context.CloseConnections();
		}
	}
}

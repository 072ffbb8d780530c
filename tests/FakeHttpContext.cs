/*
 * Stands in for the ASP.NET request context so MovieController can run outside a web server. One
 * FakeHttpContext plays one browser: its session and request parameters outlive each controller
 * that Controller() builds for it, so a value stored in one call is seen by the next.
 * Server.MapPath resolves app-relative paths under the root folder given here.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FendeVio.Tests
{
    /// <summary>
    /// The parts of a request that MovieController reads: the session (kept across requests, as the
    /// browser's is), the request's parameters, and Server.MapPath onto a folder of the test's.
    /// </summary>
    public class FakeHttpContext : HttpContextBase
    {
        readonly FakeSession session = new FakeSession();
        readonly FakeRequest request = new FakeRequest();
        readonly FakeServer server;

        public FakeHttpContext(string root)
        {
            server = new FakeServer(root);
        }

        public override HttpSessionStateBase Session { get { return session; } }
        public override HttpRequestBase Request { get { return request; } }
        public override HttpServerUtilityBase Server { get { return server; } }

        /// <summary>
        /// A new MovieController for one request of this context; form holds the posted fields that
        /// UpdateModel reads.
        /// </summary>
        public FendeVio.Controllers.MovieController Controller(FormCollection form = null)
        {
            var controller = new FendeVio.Controllers.MovieController();
            // Binding the controller to this context is what makes its Session, Request and Server
            // resolve to the fakes below.
            controller.ControllerContext = new ControllerContext(this, new RouteData(), controller);
            // With no form given, an empty FormCollection stands in, so binding finds no posted
            // fields.
            controller.ValueProvider = form ?? new FormCollection();
            return controller;
        }

        class FakeSession : HttpSessionStateBase
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();

            public override object this[string name]
            {
                // TryGetValue leaves value null for a missing key, so reading a session entry that
                // was never set returns null instead of throwing.
                get { object value; values.TryGetValue(name, out value); return value; }
                set { values[name] = value; }
            }
        }

        class FakeRequest : HttpRequestBase
        {
            readonly NameValueCollection parameters = new NameValueCollection();

            public override NameValueCollection Params { get { return parameters; } }
        }

        class FakeServer : HttpServerUtilityBase
        {
            readonly string root;

            public FakeServer(string root)
            {
                this.root = root;
            }

            public override string MapPath(string path)
            {
                // Leading '~' and '/' are stripped so Path.Combine treats the rest as relative:
                // "~/PosterImages/a.png" becomes root\PosterImages\a.png, whereas a kept leading
                // slash would make Path.Combine drop root.
                return Path.Combine(root, path.TrimStart('~', '/'));
            }
        }
    }

    /// <summary>
    /// An uploaded poster file.
    /// </summary>
    public class FakePostedFile : HttpPostedFileBase
    {
        readonly string fileName;
        readonly byte[] content;

        public FakePostedFile(string fileName, byte[] content)
        {
            this.fileName = fileName;
            this.content = content;
        }

        public override string FileName { get { return fileName; } }
        public override int ContentLength { get { return content.Length; } }

        public override void SaveAs(string filename)
        {
            // Writes the stored bytes to the mapped path, so a test can compare the saved file
            // with what was uploaded.
            File.WriteAllBytes(filename, content);
        }
    }
}

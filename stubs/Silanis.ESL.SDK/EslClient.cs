// Stand-in for the e-signing SDK's client and its online service, in this process: packages are
// kept in memory, and the signer's page (Sign / Decline) is served by an HttpListener at the host
// that AuthenticationClient is given. Each signing link it makes is written to the console. Sign
// is refused while a field is missing its required value or fails its validation pattern.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Silanis.ESL.SDK
{
    public class EslClient
    {
        /// <summary>
        /// The key and URL are ignored in this stub, whereas the SDK's client sends each of its
        /// calls with that key to the service at that URL; here nothing leaves the process.
        /// </summary>
        public EslClient(string apiKey, string apiUrl) { }

        public AuthenticationTokenService AuthenticationTokenService { get; } = new AuthenticationTokenService();
        public ApprovalService ApprovalService { get; } = new ApprovalService();

        public PackageId CreateAndSendPackage(DocumentPackage package)
        {
            package.Status = DocumentPackageStatus.SENT;
            return SigningService.Add(package);
        }

        public DocumentPackage GetPackage(PackageId id) => SigningService.Get(id);

        /// <summary>
        /// The new package gets copies of the template's documents, with the signatures of the
        /// placeholder that a signer replaces moved to that signer.
        /// </summary>
        public PackageId CreatePackageFromTemplate(PackageId templateId, DocumentPackage package)
        {
            var template = SigningService.Get(templateId);
            foreach (var document in template.Documents)
            {
                package.Documents.Add(new Document
                {
                    Id = document.Id,
                    Name = document.Name,
                    Content = document.Content,
                    Signatures = document.Signatures
                        .Select(s => s.Copy(package.Signers.FirstOrDefault(r => r.Placeholder?.Id == s.SignerEmail)?.Email ?? s.SignerEmail))
                        .ToList()
                });
            }
            return SigningService.Add(package);
        }

        public void ChangePackageStatusToDraft(PackageId id) => SigningService.Get(id).Status = DocumentPackageStatus.DRAFT;

        public void SendPackage(PackageId id) => SigningService.Get(id).Status = DocumentPackageStatus.SENT;

        public byte[] DownloadDocument(PackageId id, string documentId) =>
            SigningService.Get(id).Documents.First(d => d.Id == documentId).Content;
    }

    public class AuthenticationTokenService
    {
        public string CreateSignerAuthenticationToken(PackageId packageId, string signerEmail) =>
            SigningService.AddToken(SigningService.Get(packageId), signerEmail);
    }

    public class ApprovalService
    {
        public List<Signature> GetAllSignableSignatures(DocumentPackage package, string documentId, string signerId)
        {
            var email = package.Signers.First(s => s.Id == signerId).Email;
            return package.Documents.First(d => d.Id == documentId).Signatures.Where(s => s.SignerEmail == email && !s.Signed).ToList();
        }

        /// <summary>Replaces the signature's field with the same id, or adds the field.</summary>
        public void ModifyField(PackageId packageId, string documentId, string signatureId, Field field)
        {
            lock (SigningService.Sync)
            {
                var fields = SigningService.Get(packageId).Documents.First(d => d.Id == documentId)
                    .Signatures.First(s => s.Id == signatureId).Fields;
                var index = fields.FindIndex(f => f.Id == field.Id);
                if (index < 0)
                    fields.Add(field);
                else
                    fields[index] = field;
            }
        }
    }

    public class AuthenticationClient
    {
        readonly string host;

        /// <summary>Starts the signer's page at the host, unless it already runs there.</summary>
        public AuthenticationClient(string host)
        {
            this.host = host.TrimEnd('/') + "/";
            SigningService.Listen(this.host);
        }

        public string BuildRedirectToSigningForSigner(string token, PackageId packageId)
        {
            var url = $"{host}sign?token={token}";
            Console.WriteLine($"Signing link for package {packageId}: {url}");
            return url;
        }
    }

    static class SigningService
    {
        internal static readonly object Sync = new object();
        static readonly Dictionary<string, DocumentPackage> packages = new Dictionary<string, DocumentPackage>();
        static readonly Dictionary<string, Tuple<DocumentPackage, string>> tokens = new Dictionary<string, Tuple<DocumentPackage, string>>();
        static HttpListener listener;

        internal static PackageId Add(DocumentPackage package)
        {
            lock (Sync)
            {
                package.Id = new PackageId(Guid.NewGuid().ToString("N"));
                packages[package.Id.Id] = package;
                return package.Id;
            }
        }

        internal static DocumentPackage Get(PackageId id)
        {
            lock (Sync)
            {
                if (id == null || !packages.TryGetValue(id.Id, out var package))
                    throw new InvalidOperationException($"No package {id} on the signing service.");
                return package;
            }
        }

        internal static string AddToken(DocumentPackage package, string signerEmail)
        {
            lock (Sync)
            {
                if (!package.Signers.Any(s => s.Email == signerEmail))
                    throw new InvalidOperationException($"{signerEmail} is no signer of package {package.Id}.");
                var token = Guid.NewGuid().ToString("N");
                tokens[token] = Tuple.Create(package, signerEmail);
                return token;
            }
        }

        internal static void Listen(string prefix)
        {
            lock (Sync)
            {
                if (listener != null && listener.Prefixes.Contains(prefix))
                    return;
                var newListener = new HttpListener();
                newListener.Prefixes.Add(prefix);
                newListener.Start();
                listener?.Close();
                listener = newListener;
                new Thread(() => Serve(newListener)) { IsBackground = true }.Start();
            }
        }

        static void Serve(HttpListener server)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = server.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        static void Reply(HttpListenerContext context, int status, string type, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            Tuple<DocumentPackage, string> session;
            lock (Sync)
                tokens.TryGetValue(request.QueryString["token"] ?? string.Empty, out session);
            if (session == null)
            {
                Reply(context, 404, "text/plain", Encoding.UTF8.GetBytes("Unknown signing link."));
                return;
            }
            var package = session.Item1;
            var email = session.Item2;
            var mySignatures = package.Documents.SelectMany(d => d.Signatures).Where(s => s.SignerEmail == email);
            if (request.Url.AbsolutePath.EndsWith("/document"))
            {
                Reply(context, 200, "application/pdf", package.Documents[int.Parse(request.QueryString["index"] ?? "0")].Content);
                return;
            }

            var message = string.Empty;
            if (request.HttpMethod == "POST")
            {
                var action = new StreamReader(request.InputStream).ReadToEnd().Split('&').FirstOrDefault(p => p.StartsWith("action="))?.Substring(7);
                lock (Sync)
                {
                    var invalid = mySignatures.SelectMany(s => s.Fields).FirstOrDefault(f => string.IsNullOrEmpty(f.Value)
                        ? f.Required : f.Pattern != null && !Regex.IsMatch(f.Value, f.Pattern));
                    if (package.Status != DocumentPackageStatus.SENT)
                        message = $"The package is {package.Status}.";
                    else if (action == "decline")
                        package.Status = DocumentPackageStatus.DECLINED;
                    else if (action == "sign" && invalid != null)
                        message = invalid.ErrorMessage ?? $"{invalid.Name} is required or not valid.";
                    else if (action == "sign")
                    {
                        foreach (var signature in mySignatures)
                            signature.Signed = true;
                        if (package.Documents.SelectMany(d => d.Signatures).All(s => s.Signed))
                            package.Status = DocumentPackageStatus.COMPLETED;
                    }
                }
            }

            var html = new StringBuilder();
            html.Append($"<html><head><title>{Encode(package.Name)}</title></head><body><h1>{Encode(package.Name)}</h1>");
            html.Append($"<p>{Encode(package.Description)}</p><p>Signer: {Encode(email)}. Status: <b id=\"status\">{package.Status}</b></p>");
            html.Append($"<p style=\"color:red\">{Encode(message)}</p>");
            for (var i = 0; i < package.Documents.Count; i++)
            {
                var document = package.Documents[i];
                html.Append($"<h2><a href=\"document?token={request.QueryString["token"]}&amp;index={i}\">{Encode(document.Name)}</a></h2><table border=\"1\">");
                foreach (var signature in document.Signatures)
                {
                    html.Append($"<tr><th colspan=\"2\">Signature of {Encode(signature.SignerEmail)} on page {signature.Page}: {(signature.Signed ? "signed" : "not signed")}</th></tr>");
                    foreach (var field in signature.Fields)
                        html.Append($"<tr><td>{Encode(field.Name)}</td><td>{Encode(field.Value)}</td></tr>");
                }
                html.Append("</table>");
            }
            if (package.Status == DocumentPackageStatus.SENT && mySignatures.Any(s => !s.Signed))
                html.Append("<form method=\"post\"><button name=\"action\" value=\"sign\">Sign</button> <button name=\"action\" value=\"decline\">Decline</button></form>");
            html.Append("</body></html>");
            Reply(context, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html.ToString()));
        }

        static string Encode(string text) => WebUtility.HtmlEncode(text ?? string.Empty);
    }
}

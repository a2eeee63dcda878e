// Stand-in for the document server: its authentication, token and document SOAP services, hosted
// under <GUI URI>plugins/services/ where ServiceBuilder reaches them. It implements the project's
// own contracts, keeps documents in memory and logs each call on its console. Operations that no
// caller of the project uses throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using Tasks = System.Threading.Tasks;
using BradaLio.Common.Authentication;
using BradaLio.Common.Document;
using BradaLio.Common.Token;
using DocumentFault = BradaLio.Common.Document.FunctionalBaseFaultType;
using LoginFault = BradaLio.Common.Authentication.FunctionalBaseFaultType;

namespace BradaLio.Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class DocumentServer : DocumentWSService, AuthenticationWSService, TokenWSService
    {
        private readonly string user;
        private readonly string password;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, Document> documents = new Dictionary<string, Document>();
        private int lastId;

        /// <summary>
        /// Usage: DocumentServer.exe [GUI URI] [user] [password]; by default
        /// http://localhost:8080/gui/, user demo, password demo.
        /// </summary>
        public static void Main(string[] args)
        {
            string gui = args.Length > 0 ? args[0] : "http://localhost:8080/gui/";
            DocumentServer server = new DocumentServer(args.Length > 1 ? args[1] : "demo", args.Length > 2 ? args[2] : "demo");
            server.Open(gui);
            Log("Document server stand-in listening on " + gui + "plugins/services/ for user=" + server.user);
            Thread.Sleep(Timeout.Infinite);
        }

        public DocumentServer(string user, string password)
        {
            this.user = user;
            this.password = password;
        }

        public ServiceHost Open(string guiUri)
        {
            ServiceHost host = new ServiceHost(this, new Uri(guiUri + "plugins/services/"));
            // A binding each: Mono puts endpoints that share a binding on the first one's address.
            host.AddServiceEndpoint(typeof(AuthenticationWSService), Binding(), "authentication");
            host.AddServiceEndpoint(typeof(TokenWSService), Binding(), "token");
            host.AddServiceEndpoint(typeof(DocumentWSService), Binding(), "document");
            host.Open();
            return host;
        }

        private static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = 12800000;
            return binding;
        }

        private static void Log(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }

        /// <summary>
        /// Document calls carry the session token in the query, as "?token=": Mono's client leaves
        /// out the SOAP header that ServiceBuilder also puts on the address.
        /// </summary>
        private void CheckToken(string call)
        {
            HttpRequestMessageProperty request = (HttpRequestMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpRequestMessageProperty.Name];
            string token = request.QueryString.StartsWith("token=") ? Uri.UnescapeDataString(request.QueryString.Substring(6)) : null;
            Log(call + " (token=" + token + ")");
            lock (tokens)
            {
                if (token == null || !tokens.Contains(token))
                {
                    throw new FaultException<DocumentFault>(new DocumentFault(), "Unknown token");
                }
            }
        }

        private Document Find(string id)
        {
            Document document;
            if (!documents.TryGetValue(id ?? "", out document))
            {
                throw new FaultException<DocumentFault>(new DocumentFault(), "Unknown document=" + id);
            }
            return document;
        }

        private static DocumentFile[] GiveIds(string documentId, DocumentFile[] files)
        {
            files = files ?? new DocumentFile[0];
            for (int i = 0; i < files.Length; i++)
            {
                files[i].id = documentId + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            }
            return files;
        }

        private static string Describe(IEnumerable<DocumentFile> files)
        {
            return string.Join(", ", files.Select(f => f.Name + " (" + f.FormatCode + ", " + (f.Content == null ? 0 : f.Content.Length) + " bytes)"));
        }

        public loginResponse1 login(login request)
        {
            loginRequest credentials = request.loginRequest;
            Log("login user=" + credentials.user + " scope=" + credentials.scope);
            if (credentials.user != user || credentials.password != password)
            {
                throw new FaultException<LoginFault>(new LoginFault(), "Identifiant ou mot de passe incorrect");
            }
            loginResponse response = new loginResponse();
            response.token = Guid.NewGuid().ToString("N");
            lock (tokens)
            {
                tokens.Add(response.token);
            }
            return new loginResponse1 { loginResponse = response };
        }

        public Tasks.Task<loginResponse1> loginAsync(login request)
        {
            return Tasks.Task.FromResult(login(request));
        }

        public validateResponse1 validate(validate request)
        {
            validateResponse response = new validateResponse();
            lock (tokens)
            {
                response.valid = tokens.Contains(request.validateRequest.token ?? "");
            }
            Log("validate token=" + request.validateRequest.token + " valid=" + response.valid);
            return new validateResponse1 { validateResponse = response };
        }

        public Tasks.Task<validateResponse1> validateAsync(validate request)
        {
            return Tasks.Task.FromResult(validate(request));
        }

        public createResponse create(create request)
        {
            CheckToken("create");
            lock (documents)
            {
                foreach (Document document in request.createRequest)
                {
                    document.id = (++lastId).ToString();
                    document.files = GiveIds(document.id, document.files);
                    documents[document.id] = document;
                    Log("created document=" + document.id + " name=" + document.name + " status=" + document.data?.status
                        + " class=" + document.data?.classId + " files=" + Describe(document.files));
                }
            }
            return new createResponse { createResponse1 = request.createRequest };
        }

        public Tasks.Task<createResponse> createAsync(create request)
        {
            return Tasks.Task.FromResult(create(request));
        }

        public addFilesResponse addFiles(addFiles request)
        {
            CheckToken("addFiles");
            addFilesRequest files = request.addFilesRequest;
            lock (documents)
            {
                Document document = Find(files.documentId);
                files.files = GiveIds(document.id, files.files);
                document.files = files.replace ? files.files : (document.files ?? new DocumentFile[0]).Concat(files.files).ToArray();
                Log("document=" + document.id + " replace=" + files.replace + " now has files " + Describe(document.files));
            }
            return new addFilesResponse { addFilesResponse1 = files.files };
        }

        public Tasks.Task<addFilesResponse> addFilesAsync(addFiles request)
        {
            return Tasks.Task.FromResult(addFiles(request));
        }

        public getFilesResponse getFiles(getFiles request)
        {
            CheckToken("getFiles");
            getFilesRequest query = request.getFilesRequest;
            lock (documents)
            {
                Document document = Find(query.id);
                Log("files of document=" + document.id + " includeContent=" + query.includeContent + ": " + Describe(document.files));
                DocumentFile[] files = document.files.Select(f => new DocumentFile
                {
                    id = f.id, Name = f.Name, FormatCode = f.FormatCode, Content = query.includeContent ? f.Content : null
                }).ToArray();
                return new getFilesResponse { getFilesResponse1 = files };
            }
        }

        public Tasks.Task<getFilesResponse> getFilesAsync(getFiles request)
        {
            return Tasks.Task.FromResult(getFiles(request));
        }

        public deleteResponse1 delete(delete request)
        {
            CheckToken("delete");
            lock (documents)
            {
                foreach (string id in request.deleteRequest)
                {
                    Log("delete document=" + id + " found=" + documents.Remove(id));
                }
            }
            return new deleteResponse1 { deleteResponse = new deleteResponse() };
        }

        public Tasks.Task<deleteResponse1> deleteAsync(delete request)
        {
            return Tasks.Task.FromResult(delete(request));
        }

        public getResponse get(get request) { throw new NotSupportedException(); }
        public Tasks.Task<getResponse> getAsync(get request) { throw new NotSupportedException(); }
        public searchResponse1 search(search1 request) { throw new NotSupportedException(); }
        public Tasks.Task<searchResponse1> searchAsync(search1 request) { throw new NotSupportedException(); }
        public deleteFilesResponse1 deleteFiles(deleteFiles request) { throw new NotSupportedException(); }
        public Tasks.Task<deleteFilesResponse1> deleteFilesAsync(deleteFiles request) { throw new NotSupportedException(); }
        public getFileResponse1 getFile(getFile request) { throw new NotSupportedException(); }
        public Tasks.Task<getFileResponse1> getFileAsync(getFile request) { throw new NotSupportedException(); }
        public updateResponse update(update request) { throw new NotSupportedException(); }
        public Tasks.Task<updateResponse> updateAsync(update request) { throw new NotSupportedException(); }
        public generateResponse1 generate(generate request) { throw new NotSupportedException(); }
        public Tasks.Task<generateResponse1> generateAsync(generate request) { throw new NotSupportedException(); }
        public generateWithDurationResponse1 generateWithDuration(generateWithDuration request) { throw new NotSupportedException(); }
        public Tasks.Task<generateWithDurationResponse1> generateWithDurationAsync(generateWithDuration request) { throw new NotSupportedException(); }
        public generateForDocumentsResponse1 generateForDocuments(generateForDocuments request) { throw new NotSupportedException(); }
        public Tasks.Task<generateForDocumentsResponse1> generateForDocumentsAsync(generateForDocuments request) { throw new NotSupportedException(); }
        public generateForFilesResponse1 generateForFiles(generateForFiles request) { throw new NotSupportedException(); }
        public Tasks.Task<generateForFilesResponse1> generateForFilesAsync(generateForFiles request) { throw new NotSupportedException(); }
    }
}

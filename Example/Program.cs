/*
 * The example host. It does the DSS node's part on the runtime stand-in: starts Oak_LuxService by
 * its contract (its initial state from store/Oak_Lux.xml below the current folder, when there is
 * one), serves its state over HTTP GET, and connects a Robotics.Proxy.Oak_LuxOperations port to it.
 * Then each line typed on standard input, "Operation [Member=Value ...]", is sent with the proxy
 * helper of that name, and its reply or Fault is printed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Example
{
    class Program
    {
        private static readonly TimeSpan ReplyTimeout = TimeSpan.FromSeconds(5);

        static void Main()
        {
            DsspServiceBase service = DssRuntime.CreateService(typeof(Robotics.Contract).Assembly,
                Robotics.Contract.Identifier, Directory.GetCurrentDirectory());
            Robotics.Proxy.Oak_LuxOperations proxy = new Robotics.Proxy.Oak_LuxOperations();
            DssRuntime.Connect(proxy, service.MainPort);

            HttpListener listener = new HttpListener();
            string port = Environment.GetEnvironmentVariable("OAK_LUX_HTTP_PORT") ?? "50000";
            listener.Prefixes.Add("http://localhost:" + port + service.ServicePath + "/");
            listener.Start();
            new Thread(() => Serve(listener, service.MainPort)) { IsBackground = true }.Start();
            Console.WriteLine("Oak_LuxService at http://localhost:" + port + service.ServicePath);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                    Console.WriteLine(Execute(proxy, line));
            }
            listener.Stop();
        }

        /// <summary>
        /// Answers each HTTP GET with the state the service's HttpGet returns, as XML.
        /// </summary>
        static void Serve(HttpListener listener, IPortSet servicePort)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                HttpGet get = new HttpGet(new HttpGetRequestType());
                servicePort.PostUnknownType(get);
                object reply = get.ResponsePort.Receive(ReplyTimeout);
                HttpResponseType response = reply as HttpResponseType;
                using (HttpListenerResponse output = context.Response)
                {
                    if (response != null)
                    {
                        output.ContentType = "text/xml";
                        new XmlSerializer(response.State.GetType()).Serialize(output.OutputStream, response.State);
                        continue;
                    }
                    output.StatusCode = 500;
                    using (StreamWriter writer = new StreamWriter(output.OutputStream))
                        writer.Write(reply is Fault ? ((Fault)reply).Reason : "No reply");
                }
            }
        }

        /// <summary>
        /// Sends one typed line with the proxy helper of its name and describes the reply.
        /// </summary>
        static string Execute(Robotics.Proxy.Oak_LuxOperations proxy, string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            MethodInfo helper = typeof(Robotics.Proxy.Oak_LuxOperations)
                .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(method => method.Name == words[0] && method.GetParameters().Length == 1 &&
                    !method.GetParameters()[0].IsOut);
            if (helper == null)
                return "Unknown operation " + words[0];

            Type bodyType = helper.GetParameters()[0].ParameterType;
            object body = Activator.CreateInstance(bodyType);
            foreach (string word in words.Skip(1))
            {
                string[] pair = word.Split(new[] { '=' }, 2);
                PropertyInfo member = bodyType.GetProperty(pair[0]);
                if (member == null || pair.Length < 2)
                    return "Unknown member " + pair[0] + " of " + words[0];
                try
                {
                    member.SetValue(body, Convert.ChangeType(pair[1], member.PropertyType, CultureInfo.InvariantCulture));
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                    return "Bad value " + pair[1] + " for " + pair[0];
                }
            }

            object reply = ((PortSet)helper.Invoke(proxy, new[] { body })).Receive(ReplyTimeout);
            if (reply == null)
                return "No reply";
            if (reply is Fault)
                return "Fault: " + ((Fault)reply).Reason;
            return reply.GetType().Name + string.Concat(reply.GetType().GetProperties()
                .Select(property => " " + property.Name + "=" + property.GetValue(reply)));
        }
    }
}

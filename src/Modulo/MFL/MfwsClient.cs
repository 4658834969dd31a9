/*
 * A small JSON-over-HTTP client for a REST endpoint. The typed Get, Post, Put and Delete calls,
 * and the Resource wrapper that binds a formatted path, all go through PerformRequest.
 * PerformRequest joins the path to the stored endpoint and sends PUT and DELETE as POST with a
 * _method query parameter. It adds X-Authentication when that value is set, writes the body as a
 * raw stream or as JSON, and decodes the reply according to the requested return type. A failed
 * request passes through HandleError, which turns a JSON error body into an MfwsException.
 */
using System;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using MFiles.Mfws.Structs;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages.Modulo.MFL
{
    public class MfwsClient
    {
        private string endpoint;

        /// <summary>
        /// Sent as the X-Authentication header while it is non-empty; starts as null.
        /// </summary>
        public string Authentication { get; set; }

        public string GUID { get; set; } 

        public MfwsClient(string endpoint)
        {
            if (!endpoint.EndsWith("/"))
            {
                endpoint = endpoint + "/";
            }

            this.endpoint = endpoint;
            this.Authentication = null;
        }

        public TReturn Get<TReturn>(string path)
        {
            return (TReturn)PerformRequest("GET", path, null, typeof(TReturn));
        }

        public TReturn Post<TReturn>(string path, object content)
        {
            return (TReturn)PerformRequest("POST", path, content, typeof(TReturn));
        }

        public TReturn Put<TReturn>(string path, object content)
        {
            return (TReturn)PerformRequest("PUT", path, content, typeof(TReturn));
        }

        public void Delete(string path)
        {
            PerformRequest("DELETE", path, null, null);
        }

        /// <summary>
        /// Fills the pattern with String.Format and returns a Resource bound to this client. For
        /// example, ("objects/{0}/{1}", 0, 42) gives "objects/0/42".
        /// </summary>
        public Resource Resource(string pattern, params object[] arguments)
        {
            String path = String.Format(pattern, arguments);
            return new Resource(this, path);
        }

        private Object PerformRequest(string method, string path, object content, Type returnType)
        {
            // Drops one leading slash because the endpoint already ends with one. An empty path
            // throws IndexOutOfRangeException here.
            if (path[0] == '/')
            {
                path = path.Substring(1);
            }

            string uri = this.endpoint + path;

            // Only GET is sent as GET. PUT and DELETE go out as POST with the real method named in
            // the query, so "objects/1?x=1" sent with PUT becomes "objects/1?x=1&_method=PUT".
            if (method == "PUT" || method == "DELETE")
            {
                if (uri.Contains("?"))
                {
                    uri = uri + "&";
                }
                else
                {
                    uri = uri + "?";
                }

                uri = uri + "_method=" + method;
            }

            WebRequest request = WebRequest.Create(uri);
            request.Method = (method.ToUpper() == "GET" ? "GET" : "POST");

            if (!String.IsNullOrEmpty(Authentication))
            {
                request.Headers["X-Authentication"] = Authentication;
            }

            // The body must be written and closed before GetResponse. A Stream is copied as is;
            // any other object is serialized as JSON of its runtime type.
            if (content != null)
            {
                if (content is Stream)
                {
                    Stream requestStream = request.GetRequestStream();
                    StreamHelper.CopyStream((Stream)content, requestStream);
                    requestStream.Flush();
                    requestStream.Close();
                }
                else
                {
                    Stream requestStream = request.GetRequestStream();
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(content.GetType());
                    serializer.WriteObject(requestStream, content);

                    requestStream.Flush();
                    requestStream.Close();
                }
            }
            else if (request.Method == "POST")
            {
                // A body-less POST (Delete) says its length is 0; Mono sends no Content-Length
                // otherwise, and a server answers such a POST with 411 Length Required.
                request.ContentLength = 0;
            }

            WebResponse response = null;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException webException)
            {
                HandleError(webException);
                throw;
            }

            if (returnType == null)
            {
                response.Close();
                return null;
            }
            else if (returnType == typeof(Stream))
            {
                return response.GetResponseStream();
            }
            else
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(returnType);
                Stream responseStream = response.GetResponseStream();
                if (responseStream == null)
                {
                    return null;
                }
                else
                {
                    // Closed once read, so its connection is free for the next request.
                    Object result = serializer.ReadObject(responseStream);
                    response.Close();
                    return result;
                }
            }
        }

        /// <summary>
        /// Returns without throwing when there is no response or no body, which leaves
        /// PerformRequest to rethrow. Otherwise it reads a JSON WebServiceError, closes the
        /// response and throws an MfwsException.
        /// </summary>
        public void HandleError(WebException e)
        {
            if (e.Response == null)
                return;

            Stream responseStream = e.Response.GetResponseStream();
            if (responseStream == null)
                return;

            DataContractJsonSerializer errorSerializer = new DataContractJsonSerializer(typeof (WebServiceError));
            WebServiceError webServiceError = (WebServiceError)errorSerializer.ReadObject(responseStream);
            e.Response.Close();

            throw new MfwsException(webServiceError.Exception);
        }

    }

    /// <summary>
    /// Pairs a client with a fixed path so repeated calls on one address need not rebuild it; each
    /// method forwards to the client.
    /// </summary>
    public class Resource
    {
        private MfwsClient client;

        public string Path { get; protected set; }

        public Resource(MfwsClient client, string path)
        {
            this.client = client;
            this.Path = path;
        }

        public TResult Get<TResult>()
        {
            return client.Get<TResult>(this.Path);
        }

        public TResult Post<TResult>(object data)
        {
            return client.Post<TResult>(this.Path, data);
        }

        public TResult Put<TResult>(object data)
        {
            return client.Put<TResult>(this.Path, data);
        }

        public void Delete()
        {
            client.Delete(this.Path);
        }
    }

    public class MfwsException : Exception
    {

        /// <summary>
        /// Builds a chain of MfwsException inner exceptions that follows the nested
        /// ExceptionInfo.InnerException links.
        /// </summary>
        public MfwsException(ExceptionInfo error)
            : base(error.Message, error.InnerException != null ? new MfwsException(error.InnerException) : null)
        {
        }
    }
}

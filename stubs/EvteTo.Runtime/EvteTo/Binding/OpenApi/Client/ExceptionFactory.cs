// Stand-in for the runtime library's ExceptionFactory: turns an API reply into the exception to throw, or null.
using System;
using System.Net.Http;

namespace EvteTo.Binding.OpenApi.Client
{
    public delegate Exception ExceptionFactory(string methodName, HttpResponseMessage response);
}

// Stand-in for the exam screen, which is another program and not here: it takes LoginMain's login request
// and prints the request id and its inputs to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using Duzon.Interface.Business;

namespace FORM.SuperPlus.Browser
{
    public class ViewContainer1 : IBusinessForm
    {
        public IDictionary<string, object> Inputs { get; } = new Dictionary<string, object>();

        public void Request(string strRequestID)
        {
            Console.WriteLine("{0}: {1}", strRequestID, string.Join(", ", Inputs.Select(p => p.Key + "=" + p.Value)));
        }
    }
}

using System;

namespace TraceabilityProduct.Sources
{
    /// <summary>
    /// The service reply to a login: the token for later requests and the session it opened.
    /// </summary>
    public class WebAPILogin
    {
        public string Msg { get; set; }
        public string Status { get; set; }
        public string Token { get; set; }
        public object Session { get; set; }

        public void PrintInfor()
        {
            Console.WriteLine("WebAPILogin: Status = " + Status + ", Message = " + Msg + ", Session = " + Session);
        }
    }
}

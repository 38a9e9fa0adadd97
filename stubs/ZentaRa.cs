// Stand-in for the ZentaRa product: its data contracts and a host that calls the plug-in.
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using DORRILIN.ZentaRa.Extended.HR.Web.Loan.Plugin;

namespace SolreraIS.ZentaRa.Product.Core.DataContract
{
    public class MessageResult
    {
        public string code;
    }

    public class SolreraResult
    {
        public bool success;
        public MessageResult message;
        public object data;
    }

    class Host
    {
        static void Main(string[] args)
        {
            System.Console.WriteLine(new JavaScriptSerializer().Serialize(new HR_Loan_DORRILIN_Controller().RunLoanSimulator(new FormCollection(HttpUtility.ParseQueryString(args[0]))).Data));
        }
    }
}

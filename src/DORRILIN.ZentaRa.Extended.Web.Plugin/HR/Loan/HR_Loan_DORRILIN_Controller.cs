/*
 * Reads loan simulation fields from a posted form and passes the employee, loan type and sequence
 * to a loan calculator, which works on a shared result object. That result is then returned as
 * JSON.
 */
using System.Web;
using System.Web.Mvc;
using SolreraIS.ZentaRa.Product.Core.DataContract;
using DORRILIN.ZentaRa.Extended.HR.Loan;

namespace DORRILIN.ZentaRa.Extended.HR.Web.Loan.Plugin
{
    public class HR_Loan_DORRILIN_Controller : Controller
    {
        public HR_Loan_DORRILIN_Controller()
        { }

        public JsonResult RunLoanSimulator(FormCollection form)
        {
            MessageResult message = new MessageResult();
            SolreraResult result = new SolreraResult();
            string mdType = form["md_type"] as string;
            string empID = form["emp_id"] as string;
            string startDate = form["start_date"] as string;
            string endDate = form["end_date"] as string;
            string loanType = form["loan_type"] as string;
            string seq = form["seq"] as string;

            // The result is preset to success with code "S" before the calculation runs, so this
            // is what the response holds unless the calculator changes it.
            result.success = true;
            message.code = "S";
            result.message = message;

            HR_DORRILIN_Loan loan = new HR_DORRILIN_Loan("100", "All");

            // Passed by ref, so the calculator can update or replace the result object.
            loan.calculateLoan(empID, loanType, seq, ref result);

            // Without AllowGet, MVC refuses to return JSON for GET requests.
            return Json(result, JsonRequestBehavior.AllowGet);
        }
    }
}

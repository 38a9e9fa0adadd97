/*
 * Finds the first row of a comma-separated loan file matching employee, loan type and sequence,
 * and writes its fourth column divided by its fifth, rounded to two places, into the caller's
 * result.
 */
using System;
using System.IO;
using SolreraIS.ZentaRa.Product.Core.DataContract;

namespace DORRILIN.ZentaRa.Extended.HR.Loan
{
    public class HR_DORRILIN_Loan
    {
        public HR_DORRILIN_Loan(string companyID, string loanStatus)
        { }

        public void calculateLoan(string empID, string loanType, string seq, ref SolreraResult result)
        {
            foreach (string line in File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "App_Data/HR_Loan.csv"))
            {
                string[] fields = line.Split(',');
                if (fields[0] == empID && fields[1] == loanType && fields[2] == seq)
                {
                    // For example, fields 1000 and 12 give 83.33.
                    result.data = Math.Round(decimal.Parse(fields[3]) / decimal.Parse(fields[4]), 2);
                    return;
                }
            }
            // Reached only when no row matches; data is left unchanged.
            result.success = false;
            result.message.code = "E";
        }
    }
}

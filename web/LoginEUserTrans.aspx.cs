using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Web;


public partial class LoginEUserTrans : System.Web.UI.Page
{
    /// <summary>
    /// Read by the .aspx script to pick the redirect target. It stays false unless the trial check
    /// below sets it.
    /// </summary>
    public bool bTrialExpired;
    /// <summary>
    /// When true, the redirect replaces this window; otherwise it replaces the parent frame.
    /// </summary>
    public bool bKeepInframe;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (LayUtil.GetQueryString(Request, "KeepInframe").Trim() == "true")
        {
            bKeepInframe = true;
        }
        // The trial is only checked when the application key is marked invalid.
        if (Application["KeyValid"].ToString() == "false")
        {
            string firstrunvalue = ObnoVik.GetRecFromTbl("admin", "ap_firstrun", "sys_admin_id", "sys_admin_value").Trim();

            if (firstrunvalue == "lsa=l4sa-0./,n,mlweori.szi421lmdoi50jlfafdlvm.xc")
            {
                // This is the first run, setup a trial period of 30 days
                string today = System.DateTime.Today.ToShortDateString();
                // The date is stored before its validation key. Both are later read back together,
                // and a date without a matching key counts as expired.
                ObnoVik.UpdRecToTbl("admin", "ap_firstrun", "sys_admin_id", "sys_admin_value", today);
                LSDKey firstkey = new LSDKey();
                string firstvalidationkey = firstkey.CreateKey(today, 1, 1);
                ObnoVik.UpdRecToTbl("admin", "ap_firstrunvalidate", "sys_admin_id", "sys_admin_value", firstvalidationkey);

                // Set trial key to true now for 30 days
                bTrialExpired = false;
                // A fresh trial reports the full 30 days without reading back the stored date.
                Application["TrialLeft"] = "30";
            }
            else if (firstrunvalue == "")
            {
                // There is no first run info, this is an anomaly
                // Since there is no key, validation will not occur and app will be disabled
                bTrialExpired = true;
            }
            else
            {
                // The first run value exists, need to check whether trial period has expired
                try
                {
                    // A date that cannot be parsed lands in the catch and disables the app.
                    DateTime firstrun = DateTime.Parse(firstrunvalue);
                    string firstrunvaluekey = ObnoVik.GetRecFromTbl("admin", "ap_firstrunvalidate", "sys_admin_id", "sys_admin_value").Trim();
                    LSDKey mk = new LSDKey();

                    if (mk.ValidKey(firstrunvalue, firstrunvaluekey))
                    {
                        // Date and key are valid, check if key has not expired
                        firstrun = firstrun.AddDays(30);
                        // Expired only once today is past start plus 30 days. A trial started on
                        // day 0 still works on day 30 and expires on day 31.
                        if (DateTime.Compare(firstrun, System.DateTime.Today) < 0)
                        {
                            // Trial has expired
                            bTrialExpired = true;
                        }
                        else
                        {
                            // The days left are whole, because both dates are day-only. Ten days
                            // in, TrialLeft is "20". On the last day it is "0".
                            bTrialExpired = false;
                            // Trial not expired, indicate days left to Admin
                            Application["TrialLeft"] = firstrun.Subtract(System.DateTime.Today).TotalDays.ToString();
                        }
                    }
                    else
                    {
                        // Key validation has failed, deactivate the app
                        bTrialExpired = true;
                    }
                }
                catch
                {
                    // Conversion is invalid, deactivate the app
                    bTrialExpired = true;
                }
            }
        }


    }
}

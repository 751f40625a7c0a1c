/*
 * Tracks a thirty-day evaluation period when the application key is not valid, then records the
 * server's base URL. The first-run date and a key hash built from it are stored in the admin
 * table. Later runs validate the hash and compare the date to today, which sets bTrialExpired and
 * TrialLeft.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class LoginUserTrans : System.Web.UI.Page
{
    /// <summary>
    /// True when there is no first-run record, the hash is invalid, the date is unparsable, or more
    /// than thirty days have passed.
    /// </summary>
    public bool bTrialExpired;
    public bool bFirstTime;
    public bool bKeepInframe;
  
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the exact text true, after trimming, sets this flag.
        if (LayUtil.GetQueryString(Request, "KeepInframe").Trim() == "true")
        {
            bKeepInframe = true; ;
        }

        string sSampleImported;
        sSampleImported = LayUtil.GetQueryString(Request, "sampleimported");

        if (Application["KeyValid"].ToString() == "false")
        {
            //check trial period
            string sFirstRun;
            sFirstRun = ObnoVik.GetRecFromTbl("admin", "ap_firstrun", "sys_admin_id", "sys_admin_value").Trim();
            // The fixed marker value, or a return from sample import, restarts the trial from
            // today's date.
            if ((sFirstRun == "lsa=l4sa-0./,n,mlweori.szi421lmdoi50jlfafdlvm.xc") || (sSampleImported == "true"))
            {//first time run
                string sToday;
                sToday = System.DateTime.Today.ToShortDateString();
                ObnoVik.UpdRecToTbl("admin", "ap_firstrun", "sys_admin_id", "sys_admin_value", sToday);
                LSDKey pKey;
                pKey = new LSDKey();
                string sKeyHash;
                // The hash is stored alongside the date so that later runs can pass both to
                // ValidKey.
                sKeyHash = pKey.CreateKey(sToday, 1, 1);
                ObnoVik.UpdRecToTbl("admin", "ap_firstrunvalidate", "sys_admin_id", "sys_admin_value", sKeyHash);
                bTrialExpired = false;

                bFirstTime = true;

                Application["TrialLeft"] = "30";

            }
            else if (sFirstRun == "") //no first-run record at all
            {
                bTrialExpired = true;
            }
            else //continuation run
            {
                try
                {
                    DateTime dt1;
                    dt1 = DateTime.Parse(sFirstRun);

                    string sKeyHash;
                    sKeyHash = ObnoVik.GetRecFromTbl("admin", "ap_firstrunvalidate", "sys_admin_id", "sys_admin_value").Trim();
                    LSDKey pKey;
                    pKey = new LSDKey();
                    if (pKey.ValidKey(sFirstRun, sKeyHash))
                    {
                        // For example, a first run on the 1st gives a deadline of the 31st. On the
                        // 31st Compare returns 0, so the trial is still live with 0 days left, and
                        // it expires the next day.
                        dt1 = dt1.AddDays(30);
                        if (DateTime.Compare(dt1, System.DateTime.Today) < 0)
                        {
                            bTrialExpired = true;
                        }
                        else
                        {
                            bTrialExpired = false;
                            Application["TrialLeft"] = dt1.Subtract(System.DateTime.Today).TotalDays.ToString();
                        }

                    }
                    else
                    {
                        bTrialExpired = true;
                    }
                }
                catch
                {
                    bTrialExpired = true;
                }
                
            }
        }

        UpdServerPathInRegistry();

        // A sample import that returns with sampleimported=true is not redirected again, so the
        // two pages do not loop.
        if ((bFirstTime == true) && (sSampleImported !="true"))
        {
            Response.Redirect("UtlImpSampleData.aspx");
        }
    }

    private void UpdServerPathInRegistry()
    {
        //if the ap_serverpath is not filled or contains the machine name
        string sServerPath;
        sServerPath = ObnoVik.GetRecFromTbl("admin", "ap_serverpath", "sys_admin_id", "sys_admin_value").Trim();
        string sApplicationPath;
        sApplicationPath = Request.ApplicationPath.ToLower();
        string sUrlOriginalString;
        sUrlOriginalString = Request.Url.OriginalString.ToLower();
        sUrlOriginalString = sUrlOriginalString.Substring(0, sUrlOriginalString.IndexOf(sApplicationPath, sUrlOriginalString.IndexOf("//") + 2) + sApplicationPath.Length);
        // The stored path is overwritten unless the request came through localhost and a path
        // without localhost is already stored.
        if ((sUrlOriginalString.IndexOf("localhost") == -1) || (sServerPath == "") || (sServerPath.IndexOf("localhost") != -1))
        {
            ObnoVik.UpdRecToTbl("admin", "ap_serverpath", "sys_admin_id", "sys_admin_value", sUrlOriginalString);
        }
    }
}

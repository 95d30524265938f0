/*
 * Copies a fixed set of query-string parameters into the Value of same-named page controls,
 * writing NA in place of any parameter that is absent or empty. It also resolves the url parameter
 * into strURL for the page to use. Page_Load drives both steps: it passes each raw value through
 * GetQueryStringParamValue and sends the url through GetTargetUrl, which throws unless the url is
 * an absolute http or https address. Any exception during loading is logged, and the request is
 * redirected to Error.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;

public partial class PaymentGateway_RequestTechAdv : FT.BasePageUI
{
    /// <summary>
    /// Starts empty and is set only at the end of a successful Page_Load, so it stays empty
    /// whenever the url is missing or rejected.
    /// </summary>
    protected string strURL = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
        // GetTargetUrl runs last, so when it throws for a bad url, every control value above is
        // already filled and only strURL stays empty.
        try
        {
            this.SRCSITEID.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["SRCSITEID"]));
            this.CRN.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["CRN"]));
            this.AMT.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["AMT"]));
            this.ITC.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["ITC"]));
            this.PRN.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["PRN"]));
            this.CSTBANKID.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["CSTBANKID"]));
            this.ACCN.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["ACCN"]));
            this.productcode1.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode1"]));
            this.productcode2.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode2"]));
            this.productcode3.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode3"]));
            this.productcode4.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode4"]));
            this.productcode5.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode5"]));
            this.productcode6.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode6"]));
            this.productcode7.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode7"]));
            this.productcode8.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode8"]));
            this.productcode9.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode9"]));
            this.productcode10.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["productcode10"]));
            this.cname.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["cname"]));
            this.address.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["address"]));
            this.address2.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["address2"]));
            this.city.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["city"]));
            this.pin.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["pin"]));
            this.state.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["state"]));
            this.country.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["country"]));
            this.email.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["email"]));
            this.phone.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["phone"]));
            this.mobile.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["mobile"]));
            this.txtudf1.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["txtudf1"]));
            this.txtudf2.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["txtudf2"]));
            this.txtudf3.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["txtudf3"]));
            this.checksum.Value = this.GetQueryStringParamValue(Convert.ToString(Request.QueryString["checksum"]));
            // The ?? turns a missing url into an empty string so that Trim has something to work
            // on, and GetTargetUrl then rejects it. Trimming first stops surrounding spaces from
            // making an otherwise valid address fail to parse.
            this.strURL = this.GetTargetUrl(Convert.ToString(Request.QueryString["url"] ?? string.Empty).Trim());
        }
        catch (Exception xe)
        {
            FT.LogWriter.WriteLog("RequestTechAdv.aspx", "Page_Load", xe.ToString(), "PG");
            // Passing false queues the redirect without aborting the request thread, so the rest
            // of the page lifecycle still runs after this point.
            Response.Redirect("Error.aspx", false);
        }
    }

    /// <summary>
    /// Returns the normalised absolute form of the address, for example with the scheme and host in
    /// lowercase. Blank input, relative paths and non-http schemes all throw ArgumentException,
    /// which the caller's catch turns into a logged error and a redirect.
    /// </summary>
    private string GetTargetUrl(string strValue)
    {
        if (string.IsNullOrEmpty(strValue))
        {
            throw new ArgumentException("No target url");
        }

        Uri targetUri;
        if (!Uri.TryCreate(strValue, UriKind.Absolute, out targetUri)
            || (targetUri.Scheme != Uri.UriSchemeHttp && targetUri.Scheme != Uri.UriSchemeHttps))
        {
            throw new ArgumentException("Invalid target url: " + strValue);
        }

        return targetUri.AbsoluteUri;
    }

    /// <summary>
    /// Maps null or empty input to the literal NA and returns anything else unchanged. A
    /// whitespace-only value such as " " passes through as it is, because IsNullOrEmpty does not
    /// treat whitespace as empty.
    /// </summary>
    private string GetQueryStringParamValue(string strParamValue)
    {
        string strOutput = "NA";

        try
        {
            if (string.IsNullOrEmpty(strParamValue))
            {
                strOutput = "NA";
            }
            else
            {
                strOutput = strParamValue;
            }
        }
        catch (Exception xe)
        {
            FT.LogWriter.WriteLog("RequestTechAdv.aspx", "GetQueryStringParamValue", xe.ToString(), "PG");
            strOutput = "NA";
        }

        return strOutput;
    }
}

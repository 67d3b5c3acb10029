using System.Web.UI;

// The client script, style sheets and button images that NumericTextBox fetches from WebResource.axd.
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox.js", "text/javascript")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver.css", "text/css")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green.css", "text/css")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnUp.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnDown.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnUp-P.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnDown-P.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnUp-D.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Silver_BtnDown-D.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnUp.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnDown.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnUp-P.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnDown-P.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnUp-D.gif", "image/gif")]
[assembly: WebResource("Evbero.Web.UI.WebControls.NumericTextBox_Green_BtnDown-D.gif", "image/gif")]

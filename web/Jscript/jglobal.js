// The pages' shared client functions (LibPriority.aspx loads this file).

// The images and image buttons that take a click show the hand cursor that the master's style
// names in Internet Explorer's form ("cursor:hand"), which other browsers do not read.
function SetLayout() {
    $("input[type=image], img").css("cursor", "pointer");
}

// Shows or hides (strAct "show"/"hide") the dialog whose server ID is strDialogId under the
// caption strCaption, as the server's showDialog (OBBasePage) does.
function showDialog(strCaption, strDialogId, strAct) {
    var dialog = $find($("div[id$='_" + strDialogId + "']").attr("id"));
    if (dialog == null)
        return;
    dialog.get_header().setCaptionText(strCaption);
    if (strAct == "show")
        dialog.show();
    else
        dialog.hide();
}

// Tells the user the message that the server left in the page's message label (lbMessage).
function CheckError() {
    var strMsg = $("span[id$='_lbMessage']").text();
    if (strMsg != "")
        alert(strMsg);
}

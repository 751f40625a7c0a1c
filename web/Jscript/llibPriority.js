// LibPriority.aspx's own client functions.

// The page's title, in its label lbTTL, as AdminMenu names the page.
function ShowTitle() {
    $("span[id$='_lbTTL']").text("Priority/SLA");
}

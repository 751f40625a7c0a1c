// Client side of the Telerik stand-ins (an embedded resource of this assembly): $telerik, and the
// objects that $find(id) returns with the members the program's scripts call.
var $telerik = { isIE7: false };
var telerikStandIn = (function () {
    var own = {}, dragged = null;
    if (typeof $find == "undefined") window.$find = function (id) { return own[id] || null; };
    function add(id, members) {
        if (!(window.Sys && Sys.Component)) { members.get_id = function () { return id; }; own[id] = members; return; }
        var c = new Sys.Component();
        for (var k in members) c[k] = members[k];
        c.set_id(id);
        var old = Sys.Application.findComponent(id);
        if (old) Sys.Application.removeComponent(old);
        Sys.Application.addComponent(c);
    }
    return {
        // A node dropped on another: the page's dropping handler sees both, then the drop is posted.
        tree: function (id, uniqueId, dropping) {
            var t = document.getElementById(id), src = null;
            if (!t) return;
            function at(e) { return e.target.closest ? e.target.closest("a[data-path]") : null; }
            function node(a) { return { get_value: function () { return a.getAttribute("data-value"); }, get_text: function () { return a.textContent; } }; }
            add(id, {});
            t.addEventListener("dragstart", function (e) { src = dragged = at(e); if (src) e.dataTransfer.setData("text", src.getAttribute("data-path")); });
            t.addEventListener("dragover", function (e) { if (src && at(e)) e.preventDefault(); });
            t.addEventListener("drop", function (e) {
                var dest = at(e);
                if (!src || !dest || dest == src) return;
                e.preventDefault();
                var args = { cancel: false, get_sourceNode: function () { return node(src); }, get_destNode: function () { return node(dest); }, set_cancel: function (c) { this.cancel = c; } };
                if (dropping && window[dropping]) window[dropping]($find(id), args);
                if (!args.cancel) __doPostBack(uniqueId, "drop:" + src.getAttribute("data-path") + "|" + dest.getAttribute("data-path"));
                src = null;
            });
        },
        // A tree node dropped on the list is a callback (call: its script, of arg); its result is the list anew.
        list: function (id, call) {
            var l = document.getElementById(id);
            if (!l) return;
            l.addEventListener("dragover", function (e) { if (dragged) e.preventDefault(); });
            l.addEventListener("drop", function (e) {
                if (!dragged) return;
                e.preventDefault();
                var arg = JSON.stringify({ Command: "AddItem", Value: dragged.getAttribute("data-value") });
                dragged = null;
                // The callback posts the form as it was when last read: read it anew (the list's items may have changed).
                window.__theFormPostData = ""; window.__theFormPostCollection = []; WebForm_InitCallback();
                eval(call);
            });
        },
        listDropped: function (html, id) {
            var l = document.getElementById(id), p = document.createElement("div");
            p.innerHTML = html;
            l.innerHTML = p.firstChild.innerHTML;
        },
        // The editor is a plain text area: its one toolbar has no buttons.
        editor: function (id) {
            add(id, { get_toolBars: function () { return [{ get_allButtons: function () { return []; } }]; } });
        },
        colorPicker: function (id) {
            add(id, { get_selectedColor: function () { return document.getElementById(id).value; } });
        }
    };
})();

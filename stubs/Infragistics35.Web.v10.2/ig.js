// Client side of the Web.UI stand-ins (an embedded resource of this assembly): the objects that
// $find(id) returns, with the members the program's scripts call. Each reads and writes the
// control's own HTML; a dialog's window state goes back to the server in its hidden field.
var igStandIn = (function () {
    var own = {};
    if (typeof $find == "undefined") window.$find = function (id) { return own[id] || null; };
    function el(o) { return document.getElementById(o._id || o.get_id()); }
    function add(o) {
        if (!(window.Sys && Sys.Component)) { o.get_id = function () { return this._id; }; own[o._id] = o; return; }
        var c = new Sys.Component();
        for (var k in o) if (k != "_id") c[k] = o[k];
        c.set_id(o._id);
        var old = Sys.Application.findComponent(o._id);
        if (old) Sys.Application.removeComponent(old);
        Sys.Application.addComponent(c);
    }
    return {
        dialog: function (id) {
            // Mono renders an image button's click as a script postback that does not stop the
            // browser's own submit, so each Save inside a dialog would post twice: keep the one.
            var d = document.getElementById(id);
            if (d) d.addEventListener("click", function (e) {
                if (e.target.type == "image" && /WebForm_DoPostback\(/.test(e.target.getAttribute("onclick") || "")) e.preventDefault();
            });
            add({
                _id: id,
                _state: function (s) { el(this).style.display = s == "Hidden" ? "none" : ""; document.getElementById(id + "_state").value = s; },
                show: function () { this._state("Normal"); },
                hide: function () { this._state("Hidden"); },
                move: function (x, y) { var s = el(this).style; s.position = "absolute"; s.transform = ""; s.left = x + "px"; s.top = y + "px"; },
                set_width: function (w) { el(this).style.width = w; },
                set_height: function (h) { el(this).style.height = h; },
                setSize: function (w, h) { this.set_width(w); this.set_height(h); },
                center: function () { var s = el(this).style; s.position = "fixed"; s.left = "50%"; s.top = "50%"; s.transform = "translate(-50%,-50%)"; },
                reveal: function () { el(this).scrollIntoView(); },
                get_header: function () {
                    return { setCaptionText: function (t) { document.getElementById(id + "_caption").innerHTML = t; } };
                }
            });
        },
        dropDown: function (id) {
            add({
                _id: id,
                set_enabled: function (b) { el(this).disabled = !b; },
                set_currentValue: function (text, fire) {
                    var s = el(this);
                    for (var i = 0; i < s.options.length; i++)
                        if (s.options[i].text == text || s.options[i].value == text) { s.selectedIndex = i; break; }
                    if (fire && s.onchange) s.onchange();
                },
                _text: function () { var o = el(this).options[el(this).selectedIndex]; return o ? o.text : ""; },
                get_selectedItem: function () {
                    var o = el(this).options[el(this).selectedIndex];
                    return o ? { get_value: function () { return o.value; }, get_text: function () { return o.text; } } : null;
                }
            });
        }
    };
})();

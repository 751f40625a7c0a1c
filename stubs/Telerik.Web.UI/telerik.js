// Client side of the Telerik stand-ins (an embedded resource of this assembly): $telerik, and the
// objects that $find(id) returns with the members the program's scripts call.
var $telerik = { isIE7: false };
var telerikStandIn = (function () {
    var own = {};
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
        colorPicker: function (id) {
            add(id, { get_selectedColor: function () { return document.getElementById(id).value; } });
        }
    };
})();

// Page script of the screens' HTML pages (Screen.GenerateHTMLPages copies it beside them as j3.js): the
// functions the pages' controls call. A page with tags names its tag file in xmlName; a control's value goes to
// the panel's web server as its ID and value, for that file.
var editing = null;

function NavigateToPage(ObjLinkVar) {
    if (ObjLinkVar != null) {
        parent.GObjReq = null;
        parent.frames[2].location.href = ObjLinkVar.name + "?SID=" + parent.GSID;
    }
    return (true);
}

function noBack() { window.history.forward(); }

function SendValue(id, value) {
    if (typeof xmlName != "undefined")
        $.post(xmlName + "?SID=" + parent.GSID, { ID: id, Val: value });
}

function OnFocusCntrl(control) { editing = control; }

function onTextSelected(control) { editing = control; }

function OnChangeCntrl(control) {
    editing = null;
    SendValue(control.id, control.value);
}

// A register entry takes digits, a sign and a decimal point; it shows red while it is no number.
function DataEntryValidate(control, e) {
    var key = e.which || e.keyCode;
    return key < 32 || /[0-9.\-]/.test(String.fromCharCode(key));
}

function isNumberInRange(control, e) {
    control.style.color = isNaN(Number(control.value)) ? "red" : "";
    return true;
}

// A coil entry takes its off or its on text (hidden field b<id>: "off:on").
function CoilDataEntryValidate(control, e) {
    var key = e.which || e.keyCode;
    if (key < 32)
        return true;
    var texts = document.getElementById("b" + control.id).value.split(":");
    var typed = control.value + String.fromCharCode(key);
    return texts[0].indexOf(typed) == 0 || texts[1].indexOf(typed) == 0;
}

// A button sends its press (with its value, data-Number); the panel runs the button's task on its tag.
function OnSetButton(button) { SendValue(button.id, button.getAttribute("data-Number")); }

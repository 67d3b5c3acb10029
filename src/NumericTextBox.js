// Client script of the NumericTextBox control: its spin buttons and key checks.

function SB_update(clientId, up)
{
    var box = document.getElementById(clientId + "_Input");
    var min = parseInt(box.getAttribute("minValue"), 10);
    var max = parseInt(box.getAttribute("maxValue"), 10);
    var value = parseInt(box.value, 10);
    if (isNaN(value))
        value = min;
    else
        value = Math.max(min, Math.min(max, up ? value + 1 : value - 1));
    box.value = value;
    SB_setImage(document.getElementById(clientId + "_BtnUp"), value < max ? "NormalSrc" : "DisabledSrc");
    SB_setImage(document.getElementById(clientId + "_BtnDown"), value > min ? "NormalSrc" : "DisabledSrc");
}

function SB_setImage(img, state)
{
    img.src = img.getAttribute(state);
}

function SB_swapPushedImage(img)
{
    if (img.getAttribute("src") != img.getAttribute("DisabledSrc"))
        SB_setImage(img, window.event.type == "mousedown" ? "PushedSrc" : "NormalSrc");
}

function SB_ondblclick(img)
{
    return false;
}

function SB_checkKeyPress(clientId)
{
    var key = window.event.key;
    if (key == "ArrowUp" || key == "ArrowDown") {
        SB_update(clientId, key == "ArrowUp");
        return false;
    }
    return /^([0-9-]|Backspace|Delete|Tab|ArrowLeft|ArrowRight|Home|End)$/.test(key);
}

// End-to-end tests of the NumericTextBox control on the example page that example/serve serves.
const { test, before, after } = require("node:test");
const assert = require("node:assert");
const { spawn } = require("node:child_process");
const net = require("node:net");
const { chromium } = require("playwright-core");

let server, browser, base;

before(async () => {
    const port = await new Promise(resolve => {
        const s = net.createServer().listen(0, "127.0.0.1", () => {
            const p = s.address().port;
            s.close(() => resolve(p));
        });
    });
    base = "http://127.0.0.1:" + port + "/";
    server = spawn(__dirname + "/../example/serve", { env: { ...process.env, PORT: port }, stdio: "ignore" });
    for (let i = 0; !(await fetch(base).then(r => r.ok, () => false)); i++) {
        assert.ok(i < 120, "example/serve did not answer");
        await new Promise(r => setTimeout(r, 1000));
    }
    browser = await chromium.launch({ executablePath: "/usr/bin/chromium", args: ["--no-sandbox", "--disable-background-networking"] });
});

after(async () => {
    if (browser) await browser.close();
    server.kill();
});

async function open() {
    const page = await browser.newPage();
    await page.goto(base);
    return page;
}

const shows = img => img.evaluate(i => ["NormalSrc", "PushedSrc", "DisabledSrc"].find(a => i.getAttribute(a) == i.getAttribute("src")));

test("the page shows both controls with their set, bounds and width", async () => {
    const page = await open();
    for (const [id, set, min, max, width] of [["SilverBox", "Silver", "1", "10", "40px"], ["GreenBox", "Green", "-5", "5", "50px"]]) {
        const box = page.locator("table#" + id + " td.NtbInput" + set + " input#" + id + "_Input");
        assert.deepStrictEqual(await box.evaluate(b => [b.getAttribute("minValue"), b.getAttribute("maxValue"), b.style.width]), [min, max, width]);
        assert.strictEqual(await page.locator("table#" + id + " td.NtbBtns" + set + " img").count(), 2);
    }
});

test("NumberChanged names the control whose number changed", async () => {
    const page = await open();
    await page.fill("#SilverBox_Input", "3");
    await page.click("#Submit");
    assert.strictEqual((await page.textContent("#Changed")).trim(), "SilverBox");
    await page.click("#Submit");
    assert.strictEqual((await page.textContent("#Changed")).trim(), "");
});

test("the spin buttons step within the bounds and show the disabled image there", async () => {
    const page = await open();
    await page.click("#SilverBox_BtnUp");
    assert.strictEqual(await page.inputValue("#SilverBox_Input"), "1");
    for (let i = 0; i < 10; i++) await page.click("#SilverBox_BtnUp");
    assert.strictEqual(await page.inputValue("#SilverBox_Input"), "10");
    assert.strictEqual(await shows(page.locator("#SilverBox_BtnUp")), "DisabledSrc");
    await page.click("#SilverBox_BtnDown");
    assert.strictEqual(await shows(page.locator("#SilverBox_BtnUp")), "NormalSrc");
    await page.click("#GreenBox_BtnDown");
    await page.click("#GreenBox_BtnDown");
    assert.strictEqual(await page.inputValue("#GreenBox_Input"), "-5");
});

test("keys: letters are refused, digits typed, the Up arrow spins", async () => {
    const page = await open();
    await page.press("#GreenBox_Input", "x");
    await page.type("#GreenBox_Input", "4");
    await page.press("#GreenBox_Input", "ArrowUp");
    assert.strictEqual(await page.inputValue("#GreenBox_Input"), "5");
});

test("a button shows its pushed image while the mouse is down", async () => {
    const page = await open();
    const img = page.locator("#SilverBox_BtnUp");
    await img.hover();
    await page.mouse.down();
    assert.strictEqual(await shows(img), "PushedSrc");
    await page.mouse.up();
    assert.strictEqual(await shows(img), "NormalSrc");
});

test("every web resource the page links answers with its content type, and both style sheets apply", async () => {
    const page = await open();
    const links = await page.evaluate(() => [
        ...[...document.querySelectorAll("link[rel=stylesheet]")].map(l => [l.href, "text/css"]),
        ...[...document.querySelectorAll("script[src]")].map(s => [s.src, "text/javascript"]),
        ...[...document.querySelectorAll("img")].flatMap(i => ["NormalSrc", "PushedSrc", "DisabledSrc"].map(a => [i.getAttribute(a), "image/gif"]))]);
    assert.strictEqual(links.length, 2 + 1 + 4 * 3);
    for (const [url, type] of links) {
        const res = await fetch(new URL(url, base));
        assert.strictEqual(res.status, 200, url);
        assert.ok(res.headers.get("content-type").startsWith(type), url);
    }
    const background = cell => page.$eval(cell, c => getComputedStyle(c).backgroundColor);
    assert.strictEqual(await background(".NtbBtnsSilver"), "rgb(192, 192, 192)");
    assert.strictEqual(await background(".NtbBtnsGreen"), "rgb(64, 160, 64)");
});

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

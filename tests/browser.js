// Opens pages in Debian's headless Chromium and reads table cells once they show what is expected.
const assert = require('node:assert');
const { chromium } = require('playwright-core');

exports.open = async (t, url) => {
    const browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-quic', '--no-first-run', '--disable-background-networking',
            '--disable-component-update', '--disable-sync'],
    });
    t.after(() => browser.close());
    const page = await browser.newPage();
    await page.goto(url);
    return page;
};

// Sorting and postbacks land a moment after a click, so the cells are read again until they match or time runs out.
exports.expectCells = async (page, selector, expected) => {
    let cells;
    for (let tries = 0; tries < 50; tries++) {
        cells = await page.$$eval(selector, all => all.map(cell => cell.textContent.trim())).catch(() => null);
        if (JSON.stringify(cells) === JSON.stringify(expected)) return;
        await new Promise(resolve => setTimeout(resolve, 200));
    }
    assert.deepStrictEqual(cells, expected);
};

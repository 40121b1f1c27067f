const test = require('node:test');
const assert = require('node:assert');
const { open, expectCells } = require('./browser');

const site = 'http://127.0.0.1:8081/';

test('GridViewSorting sorts on the server, the direction alternating on every click', async t => {
    const page = await open(t, site + 'GridViewSorting.aspx');
    const ids = '#GridView1 td:nth-child(1)';
    await expectCells(page, ids, ['2', '1', '4', '4', '5']);
    await page.click('#GridView1 a:text-is("ID")');
    await expectCells(page, ids, ['1', '2', '4', '4', '5']);
    await page.click('#GridView1 a:text-is("ID")');
    await expectCells(page, ids, ['5', '4', '4', '2', '1']);
    await page.click('#GridView1 a:text-is("Employee Name")');
    await expectCells(page, '#GridView1 td:nth-child(2)', ['ABC', 'BCD', 'CDE', 'PQR', 'XYZ']);
    // The direction does not start again with a new column: after an ascending sort the next click sorts descending.
    await page.click('#GridView1 a:text-is("Employee City")');
    await expectCells(page, '#GridView1 td:nth-child(3)', ['New York', 'New Delhi', 'Mysore', 'Chennai', 'Bangalore']);
});

test('GridSortingUsingTableSorter sorts in the browser with no request to the server', async t => {
    const page = await open(t, site + 'GridSortingUsingTableSorter.aspx');
    await expectCells(page, '#GridView1 thead th', ['empId', 'empName', 'empCity']);
    const names = '#GridView1 tbody td:nth-child(2)';
    await expectCells(page, names, ['ABC', 'BCD', 'CDE', 'XYZ', 'PQR']);
    const requests = [];
    page.on('request', request => requests.push(request.url()));
    await page.click('#GridView1 th:nth-child(2)');
    await expectCells(page, names, ['ABC', 'BCD', 'CDE', 'PQR', 'XYZ']);
    await page.click('#GridView1 th:nth-child(2)');
    await expectCells(page, names, ['XYZ', 'PQR', 'CDE', 'BCD', 'ABC']);
    assert.deepStrictEqual(requests, []);
});

test('LinkButton1 on each page leads to the other page', async t => {
    const page = await open(t, site + 'GridViewSorting.aspx');
    await page.click('#LinkButton1');
    await page.waitForURL('**/GridSortingUsingTableSorter.aspx');
    await page.click('#LinkButton1');
    await page.waitForURL('**/GridViewSorting.aspx');
});

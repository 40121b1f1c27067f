const test = require('node:test');
const assert = require('node:assert');
const { open, expectCells } = require('./browser');

const site = 'http://127.0.0.1:8080';
const employees = [
    { empId: 2, empName: 'ABC', empCity: 'Bangalore' },
    { empId: 1, empName: 'BCD', empCity: 'Chennai' },
    { empId: 4, empName: 'CDE', empCity: 'New York' },
    { empId: 4, empName: 'XYZ', empCity: 'New Delhi' },
    { empId: 5, empName: 'PQR', empCity: 'Mysore' },
];

test('the Index page lists the employees in the order the server gives them', async t => {
    const page = await open(t, site + '/');
    await expectCells(page, '#serverList td', employees.flatMap(e => [String(e.empId), e.empName, e.empCity]));
});

test('getJsonData answers a GET with the employees as JSON', async () => {
    const response = await fetch(site + '/Home/getJsonData');
    assert.match(response.headers.get('content-type'), /application\/json/);
    assert.deepStrictEqual(await response.json(), employees);
});

test('clicking a header sorts the AngularJS table, a second click reverses it', async t => {
    const page = await open(t, site + '/');
    const names = '#sortedList td:nth-child(2)';
    await expectCells(page, names, ['ABC', 'BCD', 'CDE', 'XYZ', 'PQR']);
    await page.click('#sortedList th:text-is("empName")');
    await expectCells(page, names, ['ABC', 'BCD', 'CDE', 'PQR', 'XYZ']);
    await page.click('#sortedList th:text-is("empName")');
    await expectCells(page, names, ['XYZ', 'PQR', 'CDE', 'BCD', 'ABC']);
    await page.click('#sortedList th:text-is("empCity")');
    await expectCells(page, '#sortedList td:nth-child(3)', ['Bangalore', 'Chennai', 'Mysore', 'New Delhi', 'New York']);
});

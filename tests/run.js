// Starts ./start.sh, waits until both sites answer, runs the tests with Node's runner and stops the sites.
const { spawn, spawnSync } = require('node:child_process');

const sites = ['http://127.0.0.1:8080/', 'http://127.0.0.1:8081/GridViewSorting.aspx'];
const server = spawn('./start.sh', { detached: true, stdio: 'inherit' });
const answers = url => fetch(url).then(response => response.ok, () => false);

(async () => {
    const deadline = Date.now() + 10 * 60 * 1000;
    while (!(await answers(sites[0]) && await answers(sites[1]))) {
        if (server.exitCode !== null || Date.now() > deadline) {
            console.error('the sites did not start');
            process.exit(1);
        }
        await new Promise(resolve => setTimeout(resolve, 1000));
    }
    const { status } = spawnSync(process.execPath, ['--test'], { stdio: 'inherit' });
    process.kill(-server.pid, 'SIGTERM');
    process.exit(status);
})();

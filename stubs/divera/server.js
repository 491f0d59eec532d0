// Stand-in for Divera: REST v2/auth/jwt and v2/pull/vehicle-status, socket.io events authenticate/init/cluster-vehicle, plus /stub/status to change a vehicle's status.
const http = require('http');
const crypto = require('crypto');
const path = require('path');
const fs = require('fs');
const { Server } = require('socket.io');

const port = Number(process.env.DIVERA_PORT || 8080);
const accesskey = process.env.DIVERA_ACCESSKEY || 'testkey';
const fahrzeuge = JSON.parse(fs.readFileSync(path.join(__dirname, 'fahrzeuge.json'), 'utf8'));
const tokens = new Set();

function antwort(res, code, daten) {
  res.writeHead(code, { 'Content-Type': 'application/json' });
  res.end(JSON.stringify(daten));
}

const server = http.createServer((req, res) => {
  const url = new URL(req.url, 'http://127.0.0.1');
  if (url.pathname === '/api/v2/auth/jwt' || url.pathname === '/api/v2/pull/vehicle-status') {
    if (url.searchParams.get('accesskey') !== accesskey) return antwort(res, 403, { success: false });
    if (url.pathname.endsWith('/jwt')) {
      const jwt = crypto.randomBytes(24).toString('hex');
      tokens.add(jwt);
      return antwort(res, 200, { success: true, data: { jwt_ws: jwt } });
    }
    return antwort(res, 200, { success: true, data: fahrzeuge });
  }
  if (url.pathname === '/stub/status') {
    const fahrzeug = fahrzeuge.find(f => f.id === url.searchParams.get('id'));
    if (!fahrzeug) return antwort(res, 404, { success: false });
    fahrzeug.fmsstatus = url.searchParams.get('status');
    io.to('authentifiziert').emit('cluster-vehicle', { vehicle: { id: fahrzeug.id, fmsstatus_id: fahrzeug.fmsstatus } });
    return antwort(res, 200, fahrzeug);
  }
  antwort(res, 404, { success: false });
});

const io = new Server(server, { allowEIO3: true });
io.on('connection', socket => {
  socket.on('authenticate', text => {
    let jwt;
    try { jwt = JSON.parse(text).jwt; } catch { return; }
    if (!tokens.has(jwt)) return;
    socket.join('authentifiziert');
    socket.emit('init');
  });
});

server.listen(port, '127.0.0.1', () => console.log('divera stand-in listening on ' + port));

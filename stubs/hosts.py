#!/usr/bin/env python3
"""Stand-in for the community web site and its game servers, on loopback, from hosts.json.

The site is an HTTP server that the program reaches as its proxy (http_proxy), so every host name
in the program's addresses is served here by path. The game servers answer the GoldSrc UDP info
query ('m' reply) and the players query (challenge 'A', then the 'D' reply).
"""
import json, os, socket, struct, sys, threading, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'hosts.json'), encoding='utf-8'))


def png(seed, size=48):
    """A square image whose colour is drawn from the request (uid or item number)."""
    h = zlib.crc32(seed.encode())
    rgb = bytes(((h >> 16) & 255, (h >> 8) & 255, h & 255))
    raw = b''.join(b'\x00' + rgb * size for _ in range(size))
    chunk = lambda t, d: struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', size, size, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))


def site(path, query):
    arg = lambda k: query.get(k, [''])[0]
    if path.endswith('/login/new/login.php'):
        for u in DATA['users']:
            if u['account'] == arg('username') and u['password'] == arg('password'):
                data = {k: v for k, v in u.items() if k not in ('account', 'password')}
                return 'application/json', json.dumps({'code': '1', 'msg': '登录成功', 'data': data})
        return 'application/json', json.dumps({'code': '0', 'msg': '账号或密码错误'})
    if path.endswith('/login/new/notice.php'):
        return 'application/json', json.dumps(DATA['notices'])
    if path.endswith('/login/new/ips.txt'):
        return 'text/plain', ','.join('127.0.0.1:%d' % s['port'] for s in DATA['servers'])
    if path.endswith('/login/new/rank.php'):
        rank = DATA['ranks'].get(arg('uid'))
        return 'application/json', json.dumps(dict(rank, code='1', uid=arg('uid')) if rank else {'code': '0'})
    if path.endswith('/uc_server/avatar.php'):
        return 'image/png', png('avatar' + arg('uid') + arg('size'), 96)
    if '/login/new/img/ico' in path:
        return 'image/png', png(path.rsplit('/', 1)[-1], 20)
    return 'text/html', '<html><body>%s</body></html>' % path


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        kind, body = site(url.path, parse_qs(url.query))
        body = body if isinstance(body, bytes) else body.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', kind + ('; charset=utf-8' if not kind.startswith('image') else ''))
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


def game_server(s):
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(('127.0.0.1', s['port']))
    challenge = b'\x11\x22\x33\x44'
    while True:
        q, peer = sock.recvfrom(1400)
        if q[4:5] == b'T':
            c = lambda t: t.encode('utf-8') + b'\x00'
            reply = (b'\xff\xff\xff\xffm' + c('127.0.0.1:%d' % s['port']) + c(s['name']) + c(s['map'])
                     + c(s['folder']) + c(s['game']) + bytes((len(s['players']), s['max'], 47)))
        elif q[4:5] == b'U' and q[5:9] != challenge:
            reply = b'\xff\xff\xff\xffA' + challenge
        elif q[4:5] == b'U':
            reply = b'\xff\xff\xff\xffD' + bytes((len(s['players']),))
            for i, p in enumerate(s['players']):
                reply += bytes((i,)) + p['name'].encode('utf-8') + b'\x00' + struct.pack('<if', p['score'], p['seconds'])
        else:
            continue
        sock.sendto(reply, peer)


if __name__ == '__main__':
    for s in DATA['servers']:
        threading.Thread(target=game_server, args=(s,), daemon=True).start()
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18080
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()

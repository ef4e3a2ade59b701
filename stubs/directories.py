#!/usr/bin/env python3
# Stand-in for three of the link directories, whose hosts can't be reached from here. It answers
# as an HTTP proxy on 127.0.0.1 (start the program with http_proxy pointing at it) at the
# addresses and with the field names that LinkSite's builders use:
#   Google        www.google.co.jp/addurl   the add-URL form, with a code to type
#   ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ  gw.tv/rank/girls/pc/     login (accounts in directory_accounts.txt beside this
#                                            file), entry form, confirmation form, result with the tag
#   Ｃｕｔｅ★待受   mrank.tv/u/?id=maticute   entry form with CF_AlertMail and a number to type
#                                            into PostCode, result with the text to paste
# It checks each login and typed code against the one it showed, keeps each registration (and
# prints it), and builds the result pages and tags from what was posted. A wrong code or login
# answers an error page; any other address answers 404. Pages are Shift_JIS, as the directories'.
#
#   python3 stubs/directories.py [--port 8080]     (--port 0 picks a free port; it prints the one)
import argparse
import html
import os
import random
import secrets
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

ENCODING = 'cp932'
ACCOUNTS = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'directory_accounts.txt')

lock = threading.Lock()
codes = {}          # challenge -> (the code that the page showed, the field it is typed into)
sessions = {}       # session cookie -> logged-in mail address
registrations = []  # (directory, fields)


def accounts():
    with open(ACCOUNTS, encoding='utf-8') as f:
        return dict(line.strip().split('/', 1) for line in f if '/' in line and not line.startswith('#'))


def challenge(field):
    key, code = secrets.token_hex(8), str(random.randint(1000, 9999))
    with lock:
        codes[key] = (code, field)
    return key, code


def code_ok(fields):
    with lock:
        shown = codes.pop(fields.get('challenge', ''), None)
    return shown is not None and shown[0] == fields.get(shown[1])


def keep(directory, fields):
    with lock:
        registrations.append((directory, fields))
        number = len(registrations)
    print('registered #%d %s %r' % (number, directory, fields), flush=True)
    return number


def e(text):
    return html.escape(text, quote=True)


def page(title, body):
    return ('<html><head><meta http-equiv="Content-Type" content="text/html; charset=Shift_JIS">'
            '<title>%s</title></head><body>\n%s\n</body></html>' % (e(title), body))


def error(title, message):
    return 200, page(title, '<p>エラー</p><p>%s</p>' % e(message))


# ---- Google: the add-URL form ----
def google(method, path, query, fields, session):
    if path == '/addurl/' and method == 'GET':
        key, code = challenge('captcha')
        return 200, page('Google URL の登録', (
            '<form action="/search" method="get"><input type="text" name="q"><input type="submit" value="検索"></form>\n'
            '<p>URL を登録</p>\n'
            '<form action="/addurl" method="post"><input type="text" name="q" size="40"><br>\n'
            '<input type="hidden" name="challenge" value="%s">\n'
            '<p>確認コード: %s</p>下の欄にコードを入力して下さい: <input type="text" name="captcha"><br>\n'
            '<input type="submit" name="submit" value="URL を追加"></form>' % (key, code)))
    if path == '/addurl' and method == 'POST':
        if not code_ok(fields):
            return error('Google', '確認コードが違います')
        if not fields.get('q', '').startswith('http'):
            return error('Google', 'URL を入力して下さい')
        keep('Google', {'url': fields['q']})
        return 200, page('Google', '<p>Redirecting... %s を受け付けました</p>' % e(fields['q']))
    return None


# ---- ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ: login, entry, confirmation, result ----
def girls(method, path, query, fields, session):
    base = '/rank/girls/pc/'
    if path == base and method == 'GET':
        return 200, page('ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ', '<p>ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ</p><a href="login.html">ﾛｸﾞｲﾝ</a>')
    if path == base + 'login.html' and method == 'GET':
        return 200, page('ﾛｸﾞｲﾝ', (
            '<form action="login.html" method="post">ﾒｰﾙｱﾄﾞﾚｽ <input type="text" name="mailaddress"><br>\n'
            'ﾊﾟｽﾜｰﾄﾞ <input type="password" name="password"><br>\n'
            '<input type="submit" name="func_dologin" value="ﾛｸﾞｲﾝ"></form>'))
    if path == base + 'login.html' and method == 'POST':
        mail = fields.get('mailaddress', '')
        if accounts().get(mail) != fields.get('password') or not mail:
            return error('ﾛｸﾞｲﾝ', 'ﾒｰﾙｱﾄﾞﾚｽかﾊﾟｽﾜｰﾄﾞが違います')
        token = secrets.token_hex(8)
        with lock:
            sessions[token] = mail
        return 200, page('ﾏｲﾍﾟｰｼﾞ', '<p>ﾛｸﾞｲﾝしました: %s</p>' % e(mail)), 'gwsession=%s; path=/' % token
    if path == base + 'site_entry.html':
        with lock:
            mail = sessions.get(session)
        if mail is None:
            return error('ｻｲﾄ登録', 'ﾛｸﾞｲﾝして下さい')
        names = ('site_name', 'site_url', 'site_desc', 'site_key')
        if method == 'GET':
            return 200, page('ｻｲﾄ登録', (
                '<form action="site_entry.html" method="post">\n'
                '<input type="hidden" name="c" value="%s">\n'
                'ｻｲﾄ名 <input type="text" name="site_name"><br>\nURL <input type="text" name="site_url"><br>\n'
                '紹介文 <textarea name="site_desc" rows="3" cols="30"></textarea><br>\n'
                'ｻｲﾄｷｰ <input type="text" name="site_key"><br>\n'
                '<input type="submit" name="func_doconf" value="確認"></form>' % e(query.get('c', ''))))
        if 'func_doconf' in fields:
            if not fields.get('site_name') or not fields.get('site_url', '').startswith('http'):
                return error('ｻｲﾄ登録', 'ｻｲﾄ名とURLを入力して下さい')
            hidden = ''.join('<input type="hidden" name="%s" value="%s">\n' % (n, e(fields.get(n, '')))
                             for n in ('c',) + names)
            shown = ''.join('<p>%s</p>\n' % e(fields.get(n, '')) for n in names)
            return 200, page('ｻｲﾄ登録 確認', (
                '<p>この内容で登録します</p>\n%s<form action="site_entry.html" method="post">\n%s'
                '<input type="submit" name="func_doregist" value="登録"></form>' % (shown, hidden)))
        if 'func_doregist' in fields:
            registered = dict((n, fields.get(n, '')) for n in ('c',) + names)
            registered['account'] = mail
            number = keep('ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ', registered)
            tag = '<a href="http://gw.tv/rank/girls/in.php?id=%d&key=%s">ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ</a>' % (number, fields.get('site_key', ''))
            return 200, page('ｻｲﾄ登録 完了', (
                '<p>%s を登録しました</p>\n<p>下のﾀｸﾞをｻｲﾄに貼って下さい</p>\n'
                '<textarea rows="2" name="tag" cols="27">%s</textarea>' % (e(fields.get('site_name', '')), tag)))
    return None


# ---- Ｃｕｔｅ★待受 (id=maticute): entry with a number to type, result with the text ----
def maticute(method, path, query, fields, session):
    if query.get('id') != 'maticute':
        return None
    if path == '/u/rank.php' and method == 'GET':
        return 200, page('Ｃｕｔｅ★待受', '<p>Ｃｕｔｅ★待受 ﾗﾝｷﾝｸﾞ</p><a href="regist.php?id=maticute">ｻｲﾄ登録</a>')
    if path == '/u/regist.php' and method == 'GET':
        key, code = challenge('PostCode')
        return 200, page('Ｃｕｔｅ★待受 登録', (
            '<form action="regist.php?id=maticute" method="post">\n'
            'ID <input type="text" name="Pid"><br>\nﾀｲﾄﾙ <input type="text" name="Title"><br>\n'
            'URL <input type="text" name="URL"><br>\n紹介文 <input type="text" name="Comment"><br>\n'
            'ﾒｰﾙ <input type="text" name="Email"><br>\nﾊﾟｽﾜｰﾄﾞ <input type="password" name="Password"><br>\n'
            'ｱﾗｰﾄﾒｰﾙ <select name="CF_AlertMail"><option value="1" selected>受け取る</option>'
            '<option value="0">受け取らない</option></select><br>\n'
            '<input type="hidden" name="challenge" value="%s">\n'
            '<p>%s と入力して下さい</p><input type="text" name="PostCode"><br>\n'
            '<input type="submit" value="登録"></form>' % (key, code)))
    if path == '/u/regist.php' and method == 'POST':
        if not code_ok(fields):
            return error('Ｃｕｔｅ★待受', '数字が違います')
        names = ('Pid', 'Title', 'URL', 'Comment', 'Email', 'Password', 'CF_AlertMail')
        if not fields.get('Pid') or not fields.get('URL', '').startswith('http'):
            return error('Ｃｕｔｅ★待受', 'IDとURLを入力して下さい')
        keep('Ｃｕｔｅ★待受', dict((n, fields.get(n, '')) for n in names))
        text = '<a href="http://mrank.tv/u/in.php?id=maticute&pid=%s">%s</a>' % (fields['Pid'], fields.get('Title', ''))
        return 200, page('Ｃｕｔｅ★待受 登録完了', (
            '<p>登録しました</p><p>下のﾘﾝｸをｻｲﾄに貼って下さい</p>\n'
            '<textarea name="text" rows="3" cols="50">%s</textarea>' % text))
    return None


HOSTS = {'www.google.co.jp': google, 'gw.tv': girls, 'mrank.tv': maticute}


class Handler(BaseHTTPRequestHandler):
    def answer(self, method):
        url = urlsplit(self.path)
        query = dict((k, v[0]) for k, v in parse_qs(url.query, encoding=ENCODING).items())
        fields = {}
        if method == 'POST':
            body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('ascii', 'replace')
            fields = dict((k, v[0]) for k, v in parse_qs(body, keep_blank_values=True, encoding=ENCODING).items())
        session = ''
        for part in (self.headers.get('Cookie') or '').split(';'):
            if part.strip().startswith('gwsession='):
                session = part.strip()[len('gwsession='):]
        handler = HOSTS.get(url.hostname or '')
        result = handler(method, url.path, query, fields, session) if handler else None
        if result is None:
            result = 404, page('404 Not Found', '<p>Not Found: %s</p>' % e(self.path))
        status, text = result[0], result[1]
        data = text.encode(ENCODING, 'replace')
        self.send_response(status)
        self.send_header('Content-Type', 'text/html; charset=Shift_JIS')
        self.send_header('Content-Length', str(len(data)))
        if len(result) > 2:
            self.send_header('Set-Cookie', result[2])
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.answer('GET')

    def do_POST(self):
        self.answer('POST')

    def log_message(self, format, *args):
        sys.stderr.write('%s\n' % (format % args))


def main():
    parser = argparse.ArgumentParser(description='Stand-in for three link directories, as an HTTP proxy')
    parser.add_argument('--port', type=int, default=8080)
    server = ThreadingHTTPServer(('127.0.0.1', parser.parse_args().port), Handler)
    print('listening on 127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()

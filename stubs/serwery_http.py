#!/usr/bin/env python3
"""Stand-ins for two HTTP services, on 127.0.0.1 (python3 standard library only).

panel: the online panel, where the office posts each client's tax liabilities.
  POST /zobowiazania (form: klient, typ, okres, kwota, termin): checks the record and stores it, 200;
  a bad record: 400 with the reason.
sms: the SMS gateway.
  POST /sms (form: numer, tresc): checks the number (9 digits, optionally +48 first) and the text,
  stores the message, 200; otherwise 400 with the reason.
GET on either: what was stored, one JSON object a line.
Usage: python3 stubs/serwery_http.py panel|sms PORT
"""
import json, re, sys
from datetime import date
from decimal import Decimal, InvalidOperation
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs


def sprawdz_zobowiazanie(r):
    if not r.get('klient'):
        return 'brak klienta'
    if r.get('typ') not in ('PIT', 'CIT'):
        return 'nieznany typ deklaracji'
    if not re.fullmatch(r'\d{4}(0[1-9]|1[0-2])', r.get('okres', '')):
        return 'niepoprawny okres'
    try:
        Decimal(r.get('kwota', ''))
    except InvalidOperation:
        return 'niepoprawna kwota'
    try:
        date.fromisoformat(r.get('termin', ''))
    except ValueError:
        return 'brak terminu płatności'


def sprawdz_sms(r):
    r['numer'] = re.sub(r'[ -]', '', r.get('numer', ''))
    if not re.fullmatch(r'(\+48)?\d{9}', r['numer']):
        return 'niepoprawny numer telefonu'
    if not r.get('tresc'):
        return 'pusta treść wiadomości'


SPRAWDZ = {'panel': sprawdz_zobowiazanie, 'sms': sprawdz_sms}
zapisane = []


class Serwer(BaseHTTPRequestHandler):
    def odpowiedz(self, kod, tekst):
        dane = tekst.encode('utf-8')
        self.send_response(kod)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def do_POST(self):
        tresc = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        rekord = {k: v[0] for k, v in parse_qs(tresc, keep_blank_values=True).items()}
        blad = SPRAWDZ[sys.argv[1]](rekord)
        if blad:
            self.odpowiedz(400, blad)
            return
        zapisane.append(rekord)
        self.odpowiedz(200, 'OK')

    def do_GET(self):
        self.odpowiedz(200, ''.join(json.dumps(r, ensure_ascii=False) + '\n' for r in zapisane))


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[2])), Serwer).serve_forever()

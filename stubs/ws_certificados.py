#!/usr/bin/env python3
"""Substituto (stand-in) do web service de certificados digitais, que fica fora deste projeto.

Responde por SOAP à operação TodosCertificados com o caminho completo de cada
arquivo *.pfx da pasta dada na partida, lida a cada chamada.
Uso: python3 stubs/ws_certificados.py PASTA [PORTA]   (porta padrão: 8090, em 127.0.0.1)"""
import glob
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

PASTA = os.path.abspath(sys.argv[1])
PORTA = int(sys.argv[2]) if len(sys.argv) > 2 else 8090
ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>%s</soap:Body></soap:Envelope>')


class Servico(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        pedido = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if b'TodosCertificados' in pedido:
            nomes = sorted(glob.glob(os.path.join(PASTA, '*.pfx')))
            corpo = ('<TodosCertificadosResponse xmlns="http://tempuri.org/"><TodosCertificadosResult>%s'
                     '</TodosCertificadosResult></TodosCertificadosResponse>'
                     % ''.join('<string>%s</string>' % escape(n) for n in nomes))
            self.responder(200, ENVELOPE % corpo)
        else:
            self.responder(500, ENVELOPE % '<soap:Fault><faultcode>soap:Client</faultcode>'
                                           '<faultstring>Operação desconhecida</faultstring></soap:Fault>')

    def responder(self, codigo, texto):
        dados = texto.encode('utf-8')
        self.send_response(codigo)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)


ThreadingHTTPServer(('127.0.0.1', PORTA), Servico).serve_forever()

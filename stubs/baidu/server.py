"""Stand-in for the Baidu web search (www.baidu.com/s), which these machines cannot reach.

Serves GET /s?wd=<query>&rn=<count> as an HTTP proxy would, so the program finds it through
http_proxy=http://127.0.0.1:8088 while keeping its own URL. It searches the pages in pages.txt
beside it: the query is cut into the longest runs of two characters or more that stand in a page,
a page with any run is a result, and each run is wrapped in <em> in the result's title and text.
Usage: python3 stubs/baidu/server.py [port]
"""
import html
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


def load_pages():
    with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "pages.txt"), encoding="utf-8") as f:
        blocks = [b.strip().split("\n", 1) for b in f.read().split("\n\n") if b.strip()]
    return [(b[0].strip(), b[1].strip() if len(b) > 1 else "") for b in blocks]


def runs_in(query, page):
    runs, i = [], 0
    while i < len(query):
        j = i + 2
        while j <= len(query) and query[i:j] in page:
            j += 1
        if j - 1 - i >= 2:
            runs.append(query[i:j - 1])
            i = j - 1
        else:
            i += 1
    return runs


def highlight(text, runs):
    pattern = "|".join(re.escape(r) for r in sorted(set(runs), key=len, reverse=True))
    return re.sub(pattern, lambda m: "<em>" + m.group(0) + "</em>", html.escape(text))


def search(query, rn):
    results = []
    for n, (title, text) in enumerate(load_pages()):
        runs = runs_in(query, title + "\0" + text)
        if runs:
            results.append((sum(len(r) for r in runs), n, title, text, runs))
    results.sort(key=lambda r: (-r[0], r[1]))
    if not results:
        return "<html><body><div id=\"content_left\"><p>抱歉，没有找到与<em>%s</em>相关的网页。</p></div></body></html>" % html.escape(query)
    blocks = "".join(
        "<table class=\"result\"><tr><td><h3 class=\"t\"><a href=\"#page%d\">%s</a></h3><div>%s</div></td></tr></table>"
        % (n, highlight(title, runs), highlight(text, runs)) for _, n, title, text, runs in results[:rn])
    return "<html><body><div id=\"content_left\">%s</div></body></html>" % blocks


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        args = parse_qs(url.query)
        if url.path != "/s" or "wd" not in args:
            self.send_error(404)
            return
        rn = args.get("rn", ["10"])[0]
        body = search(args["wd"][0], int(rn) if rn.isdigit() else 10).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8088
    print("search stand-in on http://127.0.0.1:%d" % port)
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()

# Stand-in server for mapPoiExport: it stands in for the Gaode, Tencent and Baidu map web APIs and for the
# vendor's own server (config dictionary, usage record), for runs and tests on a machine without them.
# Python 3, standard library only. Works from data.json beside it. Usage: python3 stubs/server.py [port]
import ipaddress
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8") as f:
    DATA = json.load(f)


def find(city, keyword):
    """The POIs of a city whose name or type holds the keyword."""
    return [p for p in DATA["pois"] if p["city"] == city and (keyword in p["name"] or keyword in p["type"])]


def number(value, default):
    try:
        return int(value)
    except (TypeError, ValueError):
        return default


def page_of(items, size, index):
    """Page `index` (from 0) of `size` items."""
    return items[size * index:size * (index + 1)] if index >= 0 else []


def gaode_search(q):
    if q.get("key") not in DATA["keys"]["gaode"]:
        return {"status": "0", "info": "INVALID_USER_KEY", "infocode": "10001"}
    found = find(q.get("city", ""), q.get("keywords", ""))
    size = number(q.get("offset"), 20)
    page = max(number(q.get("page"), 1), 1)
    pois = [{"id": p["id"], "name": p["name"], "type": p["type"], "typecode": "100100",
             "address": p["address"] or [], "location": "%s,%s" % (p["lng"], p["lat"]),
             "tel": ";".join(p["tel"]) or [], "pcode": p["pcode"], "pname": p["province"],
             "citycode": p["citycode"], "cityname": p["city"], "adcode": p["adcode"], "adname": p["district"]}
            for p in page_of(found, size, page - 1)]
    return {"status": "1", "info": "OK", "infocode": "10000", "count": str(len(found)), "pois": pois}


def tencent_search(q):
    if q.get("key") not in DATA["keys"]["tengxun"]:
        return {"status": 311, "message": "key格式错误"}
    region = re.match(r"region\(([^,)]*)", q.get("boundary", ""))
    found = find(region.group(1) if region else "", q.get("keyword", ""))
    size = min(number(q.get("page_size"), 10), 20)
    data = [{"id": p["id"], "title": p["name"], "address": p["address"], "tel": ";".join(p["tel"]),
             "category": p["type"].split(";", 1)[-1].replace(";", ":"), "type": 0,
             "location": {"lat": p["lat"], "lng": p["lng"]},
             "ad_info": {"adcode": int(p["adcode"]), "province": p["province"], "city": p["city"],
                         "district": p["district"]}}
            for p in page_of(found, size, number(q.get("page_index"), 1) - 1)]
    return {"status": 0, "message": "query ok", "count": len(found), "data": data}


def tencent_ip(q, client):
    if q.get("key") not in DATA["keys"]["tengxun"]:
        return {"status": 311, "message": "key格式错误"}
    ip = q.get("ip") or client
    for row in DATA["ipTable"]:
        if ipaddress.ip_address(ip) in ipaddress.ip_network(row["network"]):
            return {"status": 0, "message": "query ok", "result": {
                "ip": ip, "location": {"lat": row["lat"], "lng": row["lng"]},
                "ad_info": {k: row[k] for k in ("nation", "province", "city", "district", "adcode")}}}
    return {"status": 375, "message": "局域网IP无法定位"}


def baidu_search(q):
    if q.get("ak") not in DATA["keys"]["baidu"]:
        return {"status": 200, "message": "APP不存在，AK有误请检查再重试"}
    found = find(q.get("region", ""), q.get("query", ""))
    size = min(number(q.get("page_size"), 10), 20)
    results = []
    for p in page_of(found, size, number(q.get("page_num"), 0)):
        poi = {"name": p["name"], "location": {"lat": p["lat"], "lng": p["lng"]}, "address": p["address"],
               "province": p["province"], "city": p["city"], "area": p["district"], "detail": 1, "uid": p["id"]}
        if p["tel"]:
            poi["telephone"] = ",".join(p["tel"])
        results.append(poi)
    return {"status": 0, "message": "ok", "result_type": "poi_type", "total": len(found), "results": results}


def api_result(data=None):
    return {"code": "200", "msg": "success", "data": data}


class Handler(BaseHTTPRequestHandler):
    def answer(self, body, status=200):
        raw = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json;charset=UTF-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def do_GET(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/v3/place/text":
            self.answer(gaode_search(q))
        elif url.path == "/ws/place/v1/search":
            self.answer(tencent_search(q))
        elif url.path == "/ws/location/v1/ip":
            self.answer(tencent_ip(q, self.client_address[0]))
        elif url.path == "/place/v2/search":
            self.answer(baidu_search(q))
        elif url.path == "/api/config":
            self.answer(api_result(DATA["dict"]))
        else:
            self.answer({"code": "404", "msg": "not found"}, 404)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        if urlparse(self.path).path == "/api/useRecord/online":
            print(json.dumps(json.loads(body), ensure_ascii=False), flush=True)
            self.answer(api_result())
        else:
            self.answer({"code": "404", "msg": "not found"}, 404)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18080
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()

# Stand-in for the product's web API server, written for this project from how the
# program's API client (src/Sources) calls it: every request is a JSON POST to one URL.
# Usage: python3 stubs/api_server.py HOST PORT [USER:PASSWORD ...]
import json
import secrets
import signal
import sys
import threading
import time
import unicodedata
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

USERS = {}
TABLES = {"models": {}, "assys": {}}
NEXT_ID = {"models": 1, "assys": 1}
FIELDS = {"models": ["model_name", "model_code"],
          "assys": ["assy_serial", "assy_model_id", "assy_user_id"]}
LOCK = threading.Lock()


class ApiError(Exception):
    """Raised with (status, message) to answer a request with an error status."""


def field(req, name):
    """Returns a required field as a string; ids may also arrive as JSON numbers."""
    value = req.get(name)
    is_id = name == "id" or name.endswith("_id")
    if is_id and isinstance(value, int) and not isinstance(value, bool):
        return str(value)
    if not isinstance(value, str) or value == "":
        raise ApiError("400", "Missing field " + name)
    return value


def positive_int(value, name):
    if isinstance(value, int) and not isinstance(value, bool) and value > 0:
        return value
    if isinstance(value, str) and value.isdigit() and int(value) > 0:
        return int(value)
    raise ApiError("400", "Bad field %s: %r" % (name, value))


def fill(table, req):
    """Reads the table's editable fields; a model also gets its name folded to ASCII."""
    record = {}
    for name in FIELDS[table]:
        record[name] = field(req, name)
        if name == "model_name":
            folded = unicodedata.normalize("NFKD", record[name])
            record["model_name_ascii"] = folded.encode("ascii", "ignore").decode("ascii")
    return record


def find(table, id_value):
    record = TABLES[table].get(id_value)
    if record is None:
        raise ApiError("404", "%s %s not found" % (table[:-1].capitalize(), id_value))
    return record


def listing(table, req):
    page = req.get("page")
    text = str(req.get("search_string") or "").lower()
    found = [r for r in TABLES[table].values()
             if text == "" or any(text in v.lower() for v in r.values())]
    if page != "all":
        page = positive_int(page, "page")
        per_page = positive_int(req.get("item_per_page"), "item_per_page")
        found = found[(page - 1) * per_page:page * per_page]
    return "Listed %d record(s) from %s" % (len(found), table), found


def create(table, req):
    fields = fill(table, req)
    id_value = str(NEXT_ID[table])
    NEXT_ID[table] += 1
    key = table[:-1]
    record = {key + "_id": id_value, **fields, key + "_creat_time": str(int(time.time()))}
    TABLES[table][id_value] = record
    return "Created %s %s" % (key, id_value), [record]


def edit(table, req):
    id_value = field(req, table[:-1] + "_id")
    updated = fill(table, req)
    record = find(table, id_value)
    record.update(updated)
    return "Updated %s %s" % (table[:-1], id_value), [record]


def delete(req):
    table = req.get("table")
    if table not in TABLES:
        raise ApiError("400", "Unknown table %r" % (table,))
    id_value = field(req, "id")
    record = find(table, id_value)
    del TABLES[table][id_value]
    return "Deleted %s %s" % (table[:-1], id_value), [record]


def login(req):
    username, password = field(req, "username"), field(req, "password")
    if USERS.get(username) != password:
        return {"Status": "401", "Msg": "Wrong username or password",
                "Token": None, "Session": None}
    return {"Status": "200", "Msg": "Logged in as " + username, "Token": secrets.token_hex(16),
            "Session": {"username": username, "login_time": int(time.time())}}


def handle(req):
    if not isinstance(req, dict):
        raise ApiError("400", "Body is not a JSON object")
    route = req.get("route")
    action = req.get("action")
    if route not in ("models", "assys", "users", "data"):
        raise ApiError("400", "Unknown route %r" % route if route else "Missing field route")
    with LOCK:
        if route == "users" and action == "login":
            return login(req)
        if route == "data" and action == "delete":
            msg, data = delete(req)
        elif route in TABLES and action in ("listing", "create", "edit"):
            msg, data = {"listing": listing, "create": create, "edit": edit}[action](route, req)
        else:
            raise ApiError("400", "Unknown action %r for route %r" % (action, route))
    return {"Status": "200", "Msg": msg, "Data": data}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        req = None
        try:
            req = json.loads(body.decode("utf-8-sig"))
            reply = handle(req)
        except ValueError:
            reply = {"Status": "400", "Msg": "Body is not JSON"}
        except ApiError as e:
            reply = {"Status": e.args[0], "Msg": e.args[1]}
        out = json.dumps(reply).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)
        what = "%s/%s" % (req.get("route"), req.get("action")) if isinstance(req, dict) else "-"
        sys.stderr.write("%s %s -> %s %s\n" % (self.client_address[0], what,
                                               reply["Status"], reply["Msg"]))

    def log_message(self, format, *args):
        pass


def main():
    if len(sys.argv) < 3:
        sys.exit("usage: api_server.py HOST PORT [USER:PASSWORD ...]")
    host, port = sys.argv[1], int(sys.argv[2])
    for arg in sys.argv[3:]:
        user, sep, password = arg.partition(":")
        if not sep:
            sys.exit("bad user %r, expected USER:PASSWORD" % arg)
        USERS[user] = password
    server = ThreadingHTTPServer((host, port), Handler)
    for sig in (signal.SIGTERM, signal.SIGINT):
        signal.signal(sig, lambda *_: sys.exit(0))
    print("listening on %s:%d" % (host, port), flush=True)
    try:
        server.serve_forever()
    finally:
        server.server_close()


if __name__ == "__main__":
    main()

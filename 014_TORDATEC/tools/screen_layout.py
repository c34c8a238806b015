#!/usr/bin/env python3
"""Screen layout entries for 014_TORDATEC's tables (ConstantTable.tbl, Strings.tbl).

Reads the designer code (InitializeComponent*, constructors, designer-like proxy lines) of every class in
014_TORDATEC/src, finds the table reads that give layout (Location, Size, ClientSize, Font, Name, Text, TabIndex,
AutoScaleMode/Dimensions, Margin, Padding, Dock, Anchor, Visible/Enabled ...), lays the children of each parent out
in rows in creation order (sizes by control type) and writes the entries in blocks '# AREA: screen layout (file)'.
usage: python3 layout.py REPO [--write]
"""
import collections, os, re, subprocess, sys

REPO = sys.argv[1]; WRITE = "--write" in sys.argv
SRC = os.path.join(REPO, "014_TORDATEC/src")
os.chdir(REPO)

# ---- proxies: class -> method -> role
PROXY = collections.defaultdict(dict)
PDEF = re.compile(r"internal static ([\w.<>\[\]]+) (\w+)\s*\(([^)]*)\)\s*=>\s*(.*?);\s*$")
for root, _, fs in os.walk("."):
    for f in fs:
        if not f.endswith(".cs"): continue
        p = os.path.join(root, f); cls = None
        for line in open(p, encoding="utf-8", errors="replace"):
            m = re.search(r"\bclass (\w+)", line)
            if m: cls = m.group(1)
            m = PDEF.search(line)
            if not (m and cls): continue
            body = m.group(4)
            if "new System.Drawing.Font(" in body or re.match(r"new (System\.Drawing\.)?Font\(", body): role = ("font",)
            elif re.search(r"\.Controls$", body): role = ("controls",)
            elif re.search(r"\w+\.Add\(\w+\)$", body) and "ControlCollection" in m.group(3): role = ("add",)
            elif re.match(r"new ([\w.]+)\(\)$", body): role = ("new", re.match(r"new ([\w.]+)\(\)$", body).group(1).split(".")[-1])
            elif re.search(r"\.(\w+) = \w+$", body): role = ("set", re.search(r"\.(\w+) = \w+$", body).group(1))
            else: continue
            PROXY[cls].setdefault(m.group(2), role)

# ---- readers of each offset (all of 014 / namespace App)
out = subprocess.run(["/work/shared/lookups", "014_TORDATEC"], capture_output=True, text=True).stdout.splitlines()
READERS = collections.defaultdict(list)   # (table, off) -> [(type, file, line)]
for l in out:
    k, off, typ, room, loc = l.split("  ")[:5]
    tab = "S" if k.endswith(("Strings", "StringTable")) else "C"
    f, ln = loc.rsplit(":", 1)
    READERS[(tab, int(off))].append((typ, f, int(ln)))
SOFFS = sorted(o for t, o in READERS if t == "S")
def sroom(off):
    i = SOFFS.index(off)
    return (SOFFS[i + 1] - off - 1) // 2 if i + 1 < len(SOFFS) else 99

# ---- existing entries
def load(path):
    d = {}
    for l in open(path, encoding="utf-8"):
        if l.startswith("#") or not l.strip(): continue
        p = l.rstrip("\n").split(" ", 2)
        d[int(p[0])] = (p[1], p[2] if len(p) > 2 else "")
    return d
CT = load(os.path.join(SRC, "ConstantTable.tbl")); ST = load(os.path.join(SRC, "Strings.tbl"))

READ = re.compile(r"\b(ConstantTable|Strings|StringTable|Constants)\s*\.\s*(\w+)\s*\(\s*(\d+)\s*\)")
def reads(expr):
    return [("S" if m.group(1) in ("Strings", "StringTable") else "C", m.group(2), int(m.group(3))) for m in READ.finditer(expr)]

def statements(text):
    """(start offset, statement) pairs: split at ';' and at braces outside parentheses."""
    res = []; depth = 0; start = 0; i = 0; n = len(text); instr = None
    while i < n:
        c = text[i]
        if instr:
            if c == "\\" and instr == '"': i += 2; continue
            if c == instr: instr = None
        elif c in "\"'": instr = c
        elif c == "/" and text[i:i+2] == "//":
            j = text.find("\n", i); i = n if j < 0 else j; continue
        elif c == "(" or c == "[": depth += 1
        elif c == ")" or c == "]": depth = max(0, depth - 1)
        elif depth == 0 and c in ";{}":
            s = text[start:i].strip()
            s = re.sub(r"//[^\n]*", "", s).strip()
            if s: res.append((start, s))
            start = i + 1
        i += 1
    return res

SIZES = [("TabControl", None), ("TabPage", None), ("GroupBox", None), ("Panel", None), ("SplitContainer", None),
         ("ListView", (320, 160)), ("ListBox", (200, 120)), ("DataGridView", (480, 200)), ("Grid", (480, 200)),
         ("TreeView", (240, 200)), ("Chart", (480, 240)), ("RichTextBox", (320, 120)), ("PictureBox", (120, 90)),
         ("Gauge", (220, 48)), ("ProgressBar", (200, 24)), ("TrackBar", (200, 45)), ("Button", (110, 32)),
         ("ImageBox", (110, 32)), ("Label", (150, 24)), ("Caption", (150, 24)), ("TextBox", (150, 24)),
         ("Field", (150, 24)), ("ComboBox", (150, 24)), ("Selector", (150, 24)), ("UpDown", (120, 24)),
         ("CheckBox", (150, 24)), ("RadioButton", (150, 24)), ("Switch", (150, 24)), ("DateTimePicker", (180, 24)),
         ("StatusStrip", (400, 22)), ("MenuStrip", (400, 24)), ("ToolStrip", (400, 25))]
CLASSSIZE = {}; SC = [1.0]
def leafsize(typ, name):
    if typ in CLASSSIZE: return CLASSSIZE[typ]
    for k, s in SIZES:
        if typ and k.lower() in typ.lower():
            return s or (200, 100)
    for k, s in SIZES:
        if k.lower() in name.lower():
            return s or (200, 100)
    return (150, 28)

GENERIC = {"button", "btn", "label", "lbl", "textbox", "text", "txt", "combobox", "combo", "cmb", "checkbox", "chk",
           "radiobutton", "panel", "pnl", "groupbox", "group", "grp", "box", "listview", "listbox", "list", "gauge",
           "toggle", "caption", "field", "switch", "selector", "header"}
def caption(var, cls):
    """the words of the control's name (the class name for the screen), without the control-type words"""
    base = cls if var == "this" else var
    words = [w for w in re.split(r"_+|(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", base) if w]
    if var != "this" and len(words) > 1 and len(words[0]) == 1 and words[0].islower(): words = words[1:]
    kept = [w for w in words if w.lower() not in GENERIC] or words
    w = " ".join(kept)
    return w[:1].upper() + w[1:]

FAMILY = "DejaVu Sans"
def fit(text, room):
    """the caption cut to its room, at a word end where it can"""
    if len(text) <= room: return text
    cut = text[:room]
    return (cut[:cut.rfind(" ")] if cut.rfind(" ") > 2 else cut).strip()
MARGIN, GAP = 8, 8
SCREEN = (1024, 700); STEP = (780, 560)

def classes_in(text):
    return [(m.start(), m.group(1), m.group(2) or "") for m in
            re.finditer(r"\bclass\s+(\w+)(?:\s*<[^>]*>)?(?:\s*:\s*([\w.]+))?", text)]

bases = {}
files = sorted(subprocess.run(["git", "ls-files", "014_TORDATEC/src"], capture_output=True, text=True).stdout.split())
files = [f for f in files if f.endswith(".cs") and "Proxies" not in f]
texts = {f: open(f, encoding="utf-8", errors="replace").read() for f in files}
for f, t in texts.items():
    for _, c, b in classes_in(t):
        if b: bases.setdefault(c, b)
CONTROLBASES = {"Form", "UserControl", "Control", "Panel", "ContainerControl", "ScrollableControl", "GroupBox",
                "Label", "Button", "TextBox", "ComboBox", "ListBox", "ListView", "PictureBox", "TabPage", "TabControl"}
notcontrol = []
def iscontrol(c):
    seen = set()
    while c not in seen:
        seen.add(c)
        if c.split(".")[-1] in CONTROLBASES or c in ("BaseForm", "BaseForm2"): return True
        if c not in bases: return False
        c = bases[c]
    return False
def kind(c):
    seen = set()
    while c in bases and c not in seen:
        seen.add(c); c = bases[c]
        if c == "BaseForm2": return "step"
        if c == "BaseForm": return "screen"
    return "other"

LAYOUTPROPS = {"Location", "Size", "ClientSize", "Font", "Name", "Text", "TabIndex", "AutoScaleMode", "AutoScaleDimensions",
               "Margin", "Padding", "Dock", "Anchor", "Visible", "Enabled", "TabStop", "UseVisualStyleBackColor",
               "FormattingEnabled", "AutoSize", "ItemHeight", "Width", "Height", "Caption", "View"}
entries = {}        # (tab, off) -> (type, value, file, why)
conflicts = []; skipped = []; overflow = []
own = collections.Counter()   # (tab, off) -> number of my reads
stat = collections.Counter()

def want(tab, off, typ, val, f, why):
    key = (tab, off)
    own[key] += 1
    if key in entries:
        if entries[key][1] != val:
            conflicts.append("%s %d: %s wants %r, %s has %r" % (tab, off, why, val, entries[key][3], entries[key][1]))
        return
    entries[key] = (typ, val, f, why)

def strip_this(x):
    x = x.strip()
    return x[5:] if x.startswith("this.") else x

def split_args(s):
    out, depth, cur = [], 0, ""
    for c in s:
        if c in "([{": depth += 1
        if c in ")]}": depth -= 1
        if c == "," and depth == 0: out.append(cur.strip()); cur = ""
        else: cur += c
    if cur.strip(): out.append(cur.strip())
    return out

PER = collections.defaultdict(lambda: {"order": [], "type": {}, "parent": {}, "props": [], "fields": {}, "file": None})
for f in files:
    text = texts[f]
    cls_pos = classes_in(text)
    if not cls_pos: continue
    fields = dict((m.group(2), m.group(1).split(".")[-1]) for m in
                  re.finditer(r"(?:private|protected|internal|public)\s+(?:readonly\s+)?([\w.]+)\s+(\w+)\s*;", text))
    heads = [(m.start(), m.group(1)) for m in re.finditer(
        r"(?:public|private|protected|internal)[\w\s<>\[\],.]*?\b(\w+)\s*\([^)]*\)\s*(?::\s*(?:base|this)\s*\([^)]*\))?\s*\{", text)]
    for pos, st in statements(text):
        cls = [c for p, c, _ in cls_pos if p <= pos]
        if not cls: continue
        cls = cls[-1]
        meth = [h for p, h in heads if p <= pos]
        meth = meth[-1] if meth else ""
        D = PER[(os.path.dirname(f), cls)]
        D["fields"].update(fields)
        D["file"] = D["file"] or f
        if meth.startswith("InitializeComponent"): D["ic"] = True
        designer = meth.startswith("InitializeComponent") or meth == cls
        # creations
        m = re.match(r"^(?:this\.)?(\w+)\s*=\s*(?:new\s+([\w.]+)\s*\(|(\w+)\.(\w+)\(\s*\)$)", st)
        if m and designer:
            t = m.group(2) or (PROXY.get(m.group(3), {}).get(m.group(4), (None, None))[1] if m.group(3) else None)
            if t and PROXY.get(m.group(3), {}).get(m.group(4), ("",))[0] not in ("new", "") and not m.group(2): t = None
            if t:
                t = t.split(".")[-1]
                if m.group(1) not in D["type"]: D["order"].append(m.group(1))
                D["type"][m.group(1)] = t
        # parents
        for m in re.finditer(r"(?:^|[\s(])((?:this\.)?\w+\.)?Controls\.Add\(\s*((?:this\.)?\w+)\s*\)", st):
            D["parent"].setdefault(strip_this(m.group(2)), strip_this(m.group(1)[:-1]) if m.group(1) else "this")
        m = re.search(r"((?:this\.)?\w+\.)?Controls\.AddRange\((.*)\)", st, re.S)
        if m:
            for c in re.findall(r"(?:this\.)?(\w+)\s*[,}]", m.group(2)):
                D["parent"].setdefault(c, strip_this(m.group(1)[:-1]) if m.group(1) else "this")
        m = re.match(r"^(\w+)\.(\w+)\(\s*(\w+)\.(\w+)\(\s*((?:this\.)?\w+)\s*\)\s*,\s*((?:this\.)?\w+)\s*\)$", st)
        if m and PROXY.get(m.group(1), {}).get(m.group(2), ("",))[0] == "add" and \
                PROXY.get(m.group(3), {}).get(m.group(4), ("",))[0] == "controls":
            D["parent"].setdefault(strip_this(m.group(6)), strip_this(m.group(5)))
        if not READ.search(st): continue
        # property sets
        target = prop = val = None
        m = re.match(r"^(\w+)\.(\w+)\((.*)\)$", st, re.S)
        if m and PROXY.get(m.group(1), {}).get(m.group(2), ("",))[0] == "set":
            args = split_args(m.group(3))
            if len(args) == 2:
                target, prop, val = strip_this(args[0]), PROXY[m.group(1)][m.group(2)][1], args[1]
        m = re.match(r"^((?:this\.)?(\w+)\.)?(\w+)\s*=\s*(.*)$", st, re.S)
        if not prop and m and (m.group(3) in LAYOUTPROPS or m.group(3).endswith("Color") or m.group(3) == "Increment"):
            target = strip_this(m.group(1)[:-1]) if m.group(1) else "this"
            prop, val = m.group(3), m.group(4)
        if not prop or not (prop in LAYOUTPROPS or prop.endswith("Color") or prop == "Increment"): continue
        if not designer and prop not in ("Location", "Size", "Font", "Name", "TabIndex", "AutoScaleMode", "Margin", "Padding", "AutoScaleDimensions"):
            continue
        D["props"].append((target, prop, val, reads(val), meth, f))

for pas in (1, 2):
  for (dr, cls), D in sorted(PER.items()):
        if not D["props"]: continue
        if not (D.get("ic") or iscontrol(cls)):
            if pas == 2: notcontrol.append(cls)
            continue
        f = D["file"]; fields = D["fields"]
        k = kind(cls)
        # children of each parent, in creation order (then order of first use)
        order = list(D["order"])
        for t, p, v, r, _, _ in D["props"]:
            if t != "this" and t not in order: order.append(t)
        for c in D["parent"]:
            if c not in order and c != "this": order.append(c)
        placed = set(D["parent"]) | {t for t, p, v, r, _, _ in D["props"] if p in ("Location", "Size")}
        order = [c for c in order if c in placed or c in D["parent"].values()]
        kids = collections.defaultdict(list)
        for c in order:
            p = D["parent"].get(c, "this")
            if p == c or p not in order + ["this"]: p = "this"
            kids[p].append(c)
        typeof = lambda c: D["type"].get(c) or fields.get(c) or ""
        box = {}
        def lay(node, maxw, depth=0):
            """place node's children in rows; answer node's size."""
            ch = kids.get(node, [])
            t = typeof(node)
            if node != "this" and not ch:
                w, h = leafsize(t, node)
                if h > 40: w, h = int(w * SC[0]), max(40, int(h * SC[0]))
                return (min(w, maxw), h)
            if depth > 20: return (100, 30)
            top = 20 if "Group" in t else (26 if "TabControl" in t else MARGIN)
            if "TabControl" in t:
                pw, ph = 0, 0
                for c in ch:
                    s = lay(c, maxw - 8, depth + 1); box[c] = (4, 22, s[0], s[1])
                    pw, ph = max(pw, s[0]), max(ph, s[1])
                for c in ch: box[c] = (4, 22, pw, ph)
                return (pw + 8, ph + 26)
            x, y, rowh, right = MARGIN, top, 0, 0
            inner = maxw - MARGIN
            for c in ch:
                s = lay(c, maxw - 2 * MARGIN, depth + 1)
                if x > MARGIN and x + s[0] > inner:
                    x, y, rowh = MARGIN, y + rowh + GAP, 0
                box[c] = (x, y, s[0], s[1])
                right = max(right, x + s[0]); rowh = max(rowh, s[1]); x += s[0] + GAP
            return (max(right + MARGIN, 60), y + rowh + MARGIN)
        area = SCREEN if k == "screen" else STEP if k == "step" else SCREEN
        w, h = lay("this", area[0] - 16)
        SC[0] = 1.0
        if h > area[1] - 39:
            box.clear(); w, h = lay("this", SCREEN[0] - 16)
        while h > SCREEN[1] - 39 and SC[0] > 0.4:
            SC[0] -= 0.1; box.clear(); w, h = lay("this", SCREEN[0] - 16)
        if k in ("screen", "step"): box["this"] = (0, 0, min(max(area[0], w + 16), SCREEN[0]), min(max(area[1], h + 39), SCREEN[1]))
        else: box["this"] = (0, 0, min(max(w, 200) + 16, SCREEN[0]), min(max(h, 120) + 39, SCREEN[1]))
        if k == "other": CLASSSIZE[cls] = box["this"][2:]
        if pas == 1: continue
        if h > area[1]: overflow.append("%s %s (%s): content %dx%d" % (k, cls, f, w, h))
        tabs = {}
        for c in order:
            p = D["parent"].get(c, "this"); tabs[c] = kids[p if p in kids else "this"].index(c) if c in kids.get(p if p in kids else "this", []) else 0
        for t, prop, val, r, meth, f in D["props"]:
            ints = [o for tab, mm, o in r if tab == "C"]
            strs = [o for tab, mm, o in r if tab == "S"]
            b = box.get(t) or box.get("this")
            why = "%s.%s %s" % (t, prop, cls)
            if prop == "Location" and len(ints) == 2:
                want("C", ints[0], "i", b[0], f, why); want("C", ints[1], "i", b[1], f, why)
            elif prop in ("Size", "ClientSize") and len(ints) == 2:
                ww, hh = b[2], b[3]
                if t == "this" and prop == "ClientSize": ww, hh = ww - 16, hh - 39
                want("C", ints[0], "i", ww, f, why); want("C", ints[1], "i", hh, f, why)
            elif prop == "Font" and strs and len(r) >= 2:
                want("S", strs[0], "s", FAMILY if sroom(strs[0]) >= len(FAMILY) else "Sans", f, why)
                rest = [(mm, o) for tab, mm, o in r if tab == "C"]
                title = t != "this" and re.search(r"title|header|head", t, re.I)
                for i, (mm, o) in enumerate(rest):
                    if i == 0: want("C", o, "f", 12.0 if title else 9.0, f, why)
                    elif i == 1: want("C", o, "i", 1 if title else 0, f, why)
                    elif i == 2: want("C", o, "i", 3, f, why)
                    elif i == 3: want("C", o, "i", 0, f, why)
            elif prop == "Name" and strs:
                nm = cls if t == "this" else t
                want("S", strs[0], "s", nm[:sroom(strs[0])].strip(), f, why)
            elif prop.endswith("Color") and len(ints) in (3, 4) and len(r) == len(ints) and re.search(r"FromArgb|HavenRef", val):
                rgb = (0, 120, 215) if "Bar" in prop else (128, 128, 128) if re.search("Frame|Border", prop) else \
                    (240, 240, 240) if re.search("Back|Face|Field|Box|Dial|Gauge", prop) else (0, 0, 0)
                for o, v in zip(ints, ((255,) if len(ints) == 4 else ()) + rgb): want("C", o, "i", v, f, why)
            elif prop == "Increment" and len(r) == 1 and r[0][1] == "LabelLookup":
                want("C", r[0][2], "d", 1.0, f, why)
            elif prop == "View" and len(ints) == 1 and "ListView" in typeof(t) and re.search(r"\b%s\.Columns\b" % t, texts[f]):
                want("C", ints[0], "i", 1, f, why)
            elif prop in ("Text", "Caption") and strs and len(r) == 1:
                want("S", strs[0], "s", fit(caption(t, cls), sroom(strs[0])), f, why)
            elif prop == "TabIndex" and len(ints) == 1 and len(r) == 1:
                want("C", ints[0], "i", tabs.get(t, 0), f, why)
            elif prop == "AutoScaleMode" and len(ints) == 1:
                want("C", ints[0], "i", 0, f, why)
            elif prop == "AutoScaleDimensions" and len(r) == 2:
                want("C", r[0][2], "f", 6.0, f, why); want("C", r[1][2], "f", 13.0, f, why)
            elif prop == "Margin" and ints:
                for o in ints: want("C", o, "i", 3, f, why)
            elif prop == "Padding" and ints:
                for o in ints: want("C", o, "i", 0, f, why)
            elif prop == "Dock" and len(ints) == 1: want("C", ints[0], "i", 0, f, why)
            elif prop == "Anchor" and len(ints) == 1: want("C", ints[0], "i", 5, f, why)
            elif prop in ("Visible", "Enabled", "TabStop", "UseVisualStyleBackColor", "FormattingEnabled") and len(ints) == 1 and "!=" in val:
                want("C", ints[0], "i", 1, f, why)
            elif prop == "AutoSize" and len(ints) == 1 and "!=" in val: want("C", ints[0], "i", 0, f, why)
            elif prop in ("Width", "Height") and len(ints) == 1 and typeof(t) == "ColumnHeader": want("C", ints[0], "i", 100, f, why)
            else: continue
            stat[prop] += 1

LAYOUTLINE = re.compile(r"\.(Text|Name|Caption|HeaderText|Font|ItemFont)\s*=|SableBeacon|EmberEmitter|HollowTicket|new (System\.Drawing\.)?Font\(")
_lines = {}
def linetext(f, n):
    if f not in _lines: _lines[f] = open(f, encoding="utf-8", errors="replace").read().splitlines()
    return _lines[f][n - 1]
# ---- check every reader; keep out what others set or read otherwise
final = collections.defaultdict(list)
for (tab, off), (typ, val, f, why) in entries.items():
    rd = READERS.get((tab, off), [])
    have = (CT if tab == "C" else ST).get(off)
    if have is not None:
        if str(have[1]) != (("%g" % val) if typ == "f" else str(val)): skipped.append("%s %d (%s): already %s %s" % (tab, off, why, have[0], have[1]))
        continue
    types = {r[0] for r in rd}
    layoutish = tab == "S" and all(LAYOUTLINE.search(linetext(r[1], r[2])) for r in rd)
    if (len(rd) > own[(tab, off)] and not layoutish) or (tab == "C" and len(types) > 1):
        skipped.append("%s %d (%s -> %r): %d readers, %d mine: %s" % (tab, off, why, val, len(rd), own[(tab, off)],
                       "; ".join("%s:%d" % (r[1], r[2]) for r in rd[:4])))
        continue
    final[(tab, f)].append((off, typ, val))

def fmt(typ, v):
    if typ == "f": return "%g" % v
    return str(v)
for tab, path in (("C", "ConstantTable.tbl"), ("S", "Strings.tbl")):
    blocks = sorted((min(e[0] for e in es), f, sorted(es)) for (t, f), es in final.items() if t == tab)
    lines = []
    for _, f, es in blocks:
        lines.append("# AREA: screen layout (%s)" % f[len("014_TORDATEC/src/"):])
        lines += ["%d %s %s" % (o, t, fmt(t, v)) for o, t, v in es]
    print("%s: %d blocks, %d entries" % (path, len(blocks), sum(len(b[2]) for b in blocks)))
    if WRITE and lines:
        with open(os.path.join(SRC, path), "a", encoding="utf-8") as fh:
            fh.write("\n".join(lines) + "\n")
print("props:", dict(stat))
print("conflicts (mine vs mine):", len(conflicts), "C:", sum(1 for c in conflicts if c.startswith("C"))); print("\n".join([c for c in conflicts if c.startswith("C")][:10]))
print("skipped:", len(skipped)); open("/tmp/w4t/skipped.txt", "w").write("\n".join(skipped))
print("not controls (left alone):", sorted(set(notcontrol)))
print("overflow:", len(overflow)); print("\n".join(overflow[:30]))
covered = {c for (d, c), D in PER.items() if D["props"]}
allforms = sorted(c for c in bases if kind(c) in ("screen", "step"))
print("screens/panels:", len(allforms), "without layout reads:", [c for c in allforms if c not in covered])

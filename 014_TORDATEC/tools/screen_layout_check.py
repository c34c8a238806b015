#!/usr/bin/env python3
# usage (from the repo root): python3 014_TORDATEC/tools/screen_layout_check.py
# independent check: reads Location/Size statements in the designers, the values from the tables, and checks that
# siblings do not overlap and children stay inside their parent
import re,os,collections,subprocess
def load(p):
    d={}
    for l in open(p,encoding="utf-8"):
        if l.strip() and not l.startswith("#"):
            o,t,v=(l.rstrip("\n").split(" ",2)+[""])[:3]; d[int(o)]=v
    return d
C=load("014_TORDATEC/src/ConstantTable.tbl")
iv=lambda o:int(float(C.get(o,"0")))
files=subprocess.run(["git","ls-files","014_TORDATEC/src"],capture_output=True,text=True).stdout.split()
LOC=re.compile(r"(?:QuartzCompass\.\w+\(\s*|\b)((?:this\.)?\w+)(?:\.Location\s*=\s*|\s*,\s*)new (?:System\.Drawing\.)?Point\(\s*ConstantTable\.ValueLookup\((\d+)\),\s*ConstantTable\.ValueLookup\((\d+)\)\)")
SIZ=re.compile(r"(?:UmberRelay\.\w+\(\s*|\b)((?:this\.)?\w+)(?:\.Size\s*=\s*|\s*,\s*)new (?:System\.Drawing\.)?Size\(\s*ConstantTable\.ValueLookup\((\d+)\),\s*ConstantTable\.ValueLookup\((\d+)\)\)")
ADD=re.compile(r"(?:((?:this\.)?\w+)\.)?Controls\.Add\(\s*((?:this\.)?\w+)\s*\)|\w+\.\w+\(\s*NobleMarker\.\w+\(\s*((?:this\.)?\w+)\s*\)\s*,\s*((?:this\.)?\w+)\s*\)")
st=lambda x:(x or "this").replace("this.","")
bad=0; n=0; zero=0
for f in files:
    if not f.endswith(".cs"): continue
    t=open(f,encoding="utf-8",errors="replace").read()
    loc={st(m.group(1)):(iv(int(m.group(2))),iv(int(m.group(3)))) for m in LOC.finditer(t)}
    siz={st(m.group(1)):(iv(int(m.group(2))),iv(int(m.group(3)))) for m in SIZ.finditer(t)}
    if not siz: continue
    par={}
    for m in ADD.finditer(t):
        if m.group(2): par[st(m.group(2))]=st(m.group(1))
        else: par[st(m.group(4))]=st(m.group(3))
    for c,s in siz.items():
        n+=1
        if s[0]<=0 or s[1]<=0: zero+=1; print("zero size",f,c,s)
    kids=collections.defaultdict(list)
    for c in loc:
        if c in siz: kids[par.get(c,"this")].append(c)
    for p,cs in kids.items():
        for i,a in enumerate(cs):
            ax,ay=loc[a]; aw,ah=siz[a]
            if p in siz and (ax+aw>siz[p][0] or ay+ah>siz[p][1]): bad+=1; print("outside",f,p,a,loc[a],siz[a],siz[p])
            for b in cs[i+1:]:
                bx,by=loc[b]; bw,bh=siz[b]
                if ax<bx+bw and bx<ax+aw and ay<by+bh and by<ay+ah: bad+=1; print("overlap",f,p,a,b,loc[a],siz[a],loc[b],siz[b])
    if "this" in siz and (siz["this"][0]>1024 or siz["this"][1]>700): print("too big",f,siz["this"])
print("controls",n,"problems",bad,"zero",zero)

#!/usr/bin/env python3
# Writes the forwarders of lib__Internal.so: for each [DllImport("__Internal")] entry point X in the C#
# sources whose counterpart Java_org_opencv_X is exported by OpenCV's JNI library, a C function that
# calls it with the fake JNIEnv (jnienv.cpp). The Java return type, which the symbol name does not
# carry, comes from the native method descriptors in OpenCV's jar (javap).
# Usage: gen.py SRC_DIR JNI_LIB JAR OUT_DIR PARTS
import os, re, subprocess, sys, zipfile

src, jnilib, jar, out, parts = sys.argv[1], sys.argv[2], sys.argv[3], sys.argv[4], int(sys.argv[5])

# --- C# declarations: symbol -> (return code, [param codes]); codes are JNI descriptor letters
CS = {'IntPtr': 'J', 'nint': 'J', 'long': 'J', 'Int64': 'J', 'int': 'I', 'Int32': 'I', 'double': 'D',
      'float': 'F', 'Single': 'F', 'bool': 'Z', 'Boolean': 'Z', 'string': 'Ljava/lang/String;',
      'String': 'Ljava/lang/String;', 'void': 'V', 'byte': 'B', 'short': 'S', 'char': 'C'}
TOKEN = re.compile(r'//[^\n]*|/\*.*?\*/|(@"(?:[^"]|"")*"|"(?:\\.|[^"\\\n])*"|\'(?:\\.|[^\'\\\n])+\')', re.S)

def cs_type(t):  # None: not forwardable (ref/out, delegates, arrays of strings ...)
    t = re.sub(r'^(global::)?(System\.)?', '', t.strip()).rstrip('?')
    if t.endswith('[]'):
        c = CS.get(t[:-2])
        return '[' + c if c and len(c) == 1 else None
    return CS.get(t)

def split_top(s):
    depth, cur, res = 0, '', []
    for ch in s:
        depth += (ch in '([<') - (ch in ')]>')
        if ch == ',' and depth == 0:
            res.append(cur); cur = ''
        else:
            cur += ch
    return res + [cur] if cur.strip() else res

def parse_cs(path):
    text = TOKEN.sub(lambda m: m.group(1) or ' ', open(path, encoding='utf-8-sig').read())
    consts = dict(re.findall(r'const\s+string\s+(\w+)\s*=\s*"([^"]*)"', text))
    for m in re.finditer(r'\bextern\s+(?:(?:static|unsafe)\s+)*([\w.:]+(?:\[\])?)\s+(\w+)\s*\(', text):
        head = text[max(text.rfind(';', 0, m.start()), text.rfind('}', 0, m.start()), text.rfind('{', 0, m.start())) + 1:m.start()]
        d = re.search(r'DllImport\s*\(\s*(@?"[^"]*"|\w+)(.*?)\)\s*\]', head, re.S)
        if not d or consts.get(d.group(1), d.group(1).lstrip('@').strip('"')) != '__Internal':
            continue
        ep = re.search(r'EntryPoint\s*=\s*@?"([^"]+)"', d.group(2))
        depth, i = 1, m.end()
        while depth:
            depth += {'(': 1, ')': -1}.get(text[i], 0); i += 1
        params = []
        for p in split_top(text[m.end():i - 1]):
            p = re.sub(r'\s*\[\s*\]', '[]', re.sub(r'\[[^\]]*\w[^\]]*\]', ' ', p)).split('=')[0].split()
            params.append(cs_type(p[-2]) if len(p) == 2 or p[0] == 'params' else None)  # ref/out: None
        yield (ep.group(1) if ep else m.group(2)), cs_type(m.group(1)), params

decls = {}
for dp, _, fs in sorted(os.walk(src)):
    for f in sorted(fs):
        if f.endswith('.cs'):
            for sym, ret, params in parse_cs(os.path.join(dp, f)):
                decls.setdefault(sym, (ret, params))

# --- Java side: exported symbols and the descriptors of the native methods
exported = set(re.findall(r' T (Java_org_opencv_\w+)', subprocess.run(['nm', '-D', '--defined-only', jnilib],
                                                                        capture_output=True, text=True).stdout))
def mangle(s):
    return ''.join(c if c.isalnum() else {'.': '_', '/': '_', '_': '_1', ';': '_2', '[': '_3'}.get(c, '_0%04x' % ord(c)) for c in s)
classes = [n[:-6].replace('/', '.') for n in zipfile.ZipFile(jar).namelist() if n.endswith('.class')]
desc, cls, name = {}, None, None
for line in subprocess.run(['javap', '-p', '-s', '-cp', jar] + classes, capture_output=True, text=True).stdout.splitlines():
    m = re.match(r'\S.*\b(?:class|interface) ([\w.$]+)', line)
    if m:
        cls = m.group(1)
    elif ' native ' in line:
        name = re.search(r'(\w+)\(', line).group(1)
    elif name and 'descriptor:' in line:
        d = line.split()[-1]
        sym = 'Java_' + mangle(cls) + '_' + mangle(name)
        overloaded = sym + '__' + mangle(d[1:d.index(')')])
        desc[overloaded if overloaded in exported else sym] = d
        name = None

SIG = re.compile(r'\[*(?:[ZBCSIJFD]|L[^;]*;)')
JT = {'Z': 'jboolean', 'B': 'jbyte', 'C': 'jchar', 'S': 'jshort', 'I': 'jint', 'J': 'jlong', 'F': 'jfloat', 'D': 'jdouble', 'V': 'void'}
# C types of the C# side. A C# char is a 1-byte ANSI char. A bool is taken as a byte and returned as a 0/1
# int: that fits both the 4-byte BOOL and the 1-byte [MarshalAs(UnmanagedType.U1)] marshalling.
CT = dict(JT, **{'Ljava/lang/String;': 'const char*', 'C': 'unsigned char'})
def ctype(c):
    return 'void*' if c[0] == '[' else CT[c]
def jtype(c):
    return JT.get(c, 'jobject')
def arg(c, i):
    return ('arr(a%d)' if c[0] == '[' else '(jobject)a%d' if c[0] == 'L' else 'a%d') % i

forwarders, standins, skipped = [], [], []
for sym, (ret, params) in sorted(decls.items()):
    jsym = 'Java_org_opencv_' + sym
    if jsym not in exported:
        if sym.startswith('xfeatures2d_'):
            standins.append((sym, ret, params))
        continue
    d = desc.get(jsym)
    jargs, jret = (SIG.findall(d[1:d.index(')')]), d[d.index(')') + 1:]) if d else (None, None)
    tail = d and ret == 'V' and jret[0] == '[' and params == jargs + [jret]  # Java array return -> trailing out-array
    string = d and ret == 'J' and jret == 'Ljava/lang/String;'
    if not (tail or params == jargs and (string or ret == jret)):
        skipped.append(sym); continue
    call = '%s(E, 0%s)' % (jsym, ''.join(', ' + arg(c, i) for i, c in enumerate(jargs)))
    cret = 'void' if tail else 'const char*' if string else 'int' if ret == 'Z' else ctype(ret)
    body = ('ret_array(%s, a%d);' % (call, len(jargs)) if tail else 'return ret_string((jstring)%s);' % call if string
            else call + ';' if ret == 'V' else 'return %s%s;' % (call, ' != 0' if ret == 'Z' else ''))
    forwarders.append('%s %s(JNIEnv*, jclass%s);\nEXPORT %s %s(%s) { %s }\n' % (
        jtype(jret), jsym, ''.join(', ' + jtype(c) for c in jargs), cret, sym,
        ', '.join('%s a%d' % (ctype(c), i) for i, c in enumerate(params)), body))

def write(name, text):  # rewrite only on change, so make recompiles only what changed
    path = os.path.join(out, name)
    if not os.path.exists(path) or open(path).read() != text:
        open(path, 'w').write(text)

os.makedirs(out, exist_ok=True)
for k in range(parts):
    write('fwd%d.cpp' % k, '#include "jnienv.h"\nextern "C" {\n' + ''.join(forwarders[k::parts]) + '}\n')
x2d = ['#include "jnienv.h"\njlong x2d_create(bool);\nvoid x2d_delete(jlong, bool);\njlong x2d_mat();\nvoid x2d_no_mats(jlong);\nextern "C" {\n']
for sym, ret, params in standins:
    body = ('return x2d_create(%d);' % ('PCTSignatures' in sym) if '_create_' in sym else
            'x2d_delete(a0, %d);' % ('PCTSignatures' in sym) if sym.endswith('_delete') else
            'x2d_no_mats(a2);' if 'computeSignatures' in sym else
            'return x2d_mat();' if ret == 'J' else '' if ret == 'V' else 'return 0;')
    x2d.append('EXPORT %s %s(%s) { %s }\n' % ('int' if ret == 'Z' else ctype(ret), sym,
               ', '.join('%s a%d' % (ctype(c), i) for i, c in enumerate(params)), body))
write('xfeatures2d_gen.cpp', ''.join(x2d) + '}\n')
print('gen.py: %d entry points, %d forwarders, %d xfeatures2d stand-ins, %d with a Java counterpart of another form (hand-written)'
      % (len(decls), len(forwarders), len(standins), len(skipped)))

// Lua sources of the runtime: the bootstrap (error-raising wrapper, class lookup, require loader, print), and small
// stand-ins for tolua's native libraries bit (LuaJIT BitOp API) and cjson / cjson.safe.
namespace LuaInterface
{
    static class LuaLibs
    {
        /// <summary>
        /// The replacement print joins tostring of each argument with tabs and passes the line to
        /// the log callback, rather than writing it with a newline to standard output as Lua's
        /// print does; the added searcher sits at position 2, ahead of Lua's own file searchers,
        /// and asks the loader for the module name with dots turned into slashes.
        /// </summary>
        public const string Boot = @"
local MARK, gc, tostr, eq, log, loader = ...
local rawget, rawset, getmetatable, setmetatable, type, error, select, tostring = rawget, rawset, getmetatable, setmetatable, type, error, select, tostring
local function chk(a, ...)
  if a == MARK then error((...), 2) end
  return a, ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
gc, tostr, eq, log, loader = wrap(gc), wrap(tostr), wrap(eq), wrap(log), wrap(loader)
local function index(t, k)
  local c = type(t) == 'table' and t or getmetatable(t)
  if type(k) == 'number' then
    local m = c
    while m do local f = rawget(m, '.geti') if f then return f(t, k) end m = getmetatable(m) end
  end
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')
    local f = g and g[k]
    if f then return f(t) end
    c = getmetatable(c)
  end
end
local function newindex(t, k, v)
  local c = type(t) == 'table' and t or getmetatable(t)
  local n = type(k) == 'number'
  while c do
    local f = n and rawget(c, '.seti')
    if f then return f(t, k, v) end
    local s = rawget(c, '.set')
    f = s and s[k]
    if f then return f(t, v) end
    c = getmetatable(c)
  end
  if type(t) == 'table' then rawset(t, k, v) else error('field or property ' .. tostring(k) .. ' does not exist', 2) end
end
local function ctor(t, ...)
  local n = type(t) == 'table' and t.New
  if n then return n(...) end
  error('attempt to call a ' .. type(t) .. ' value', 2)
end
local function fgc(o) if type(o) == 'userdata' then gc(o) end end
local function ftostr(o) if type(o) == 'table' then return rawget(o, '.name') end return tostr(o) end
local function feq(a, b) return type(a) == 'userdata' and type(b) == 'userdata' and eq(a, b) end
local H = { wrap = wrap, ubox = setmetatable({}, { __mode = 'v' }) }
function H.newclass(name)
  return { __index = index, __newindex = newindex, __gc = fgc, __tostring = ftostr, __eq = feq, __call = ctor, ['.get'] = {}, ['.set'] = {}, ['.name'] = name }
end
function H.bindthis(obj, get, set)
  return setmetatable({}, { __index = function(_, k) return get(obj, k) end, __newindex = function(_, k, v) set(obj, k, v) end })
end
function H.preload(name, mod) package.loaded[name] = mod if name == 'bit' then bit = mod end end
function H.traceback(e) if type(e) == 'string' then return debug.traceback(e, 2) end return e end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
function H.getpath(name)
  local v = _G
  for p in name:gmatch('[^%.]+') do if type(v) ~= 'table' then return nil end v = v[p] end
  return v
end
function H.resume(co, ...) local ok, e = coroutine.resume(co, ...) if not ok then error(e, 0) end end
print = function(...)
  local t = {}
  for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
  log(table.concat(t, '\t'))
end
table.insert(package.searchers, 2, function(name)
  local s = loader((name:gsub('%.', '/')))
  if s == nil then return '\n\tno file ""' .. name .. '"" in LuaFileUtils' end
  local f, e = load(s, '@' .. name .. '.lua')
  if not f then error(e, 0) end
  return f, name
end)
unpack = unpack or table.unpack
loadstring = loadstring or load
return H
";

        public const string Bit = @"
local function tobit(x) x = math.floor(x) % 0x100000000 if x >= 0x80000000 then x = x - 0x100000000 end return x end
local function fold(op) return function(a, ...) local r = tobit(a) for i = 1, select('#', ...) do r = op(r, tobit((select(i, ...)))) end return tobit(r) end end
local M = { tobit = tobit }
M.band = fold(function(a, b) return a & b end)
M.bor = fold(function(a, b) return a | b end)
M.bxor = fold(function(a, b) return a ~ b end)
function M.bnot(x) return tobit(~tobit(x)) end
function M.lshift(x, n) return tobit(tobit(x) << (tobit(n) & 31)) end
function M.rshift(x, n) return tobit((tobit(x) & 0xffffffff) >> (tobit(n) & 31)) end
function M.arshift(x, n) return tobit(tobit(x) // (1 << (tobit(n) & 31))) end
function M.rol(x, n) n = tobit(n) & 31 local u = tobit(x) & 0xffffffff return tobit((u << n) | (u >> (32 - n))) end
function M.ror(x, n) return M.rol(x, 32 - (tobit(n) & 31)) end
function M.bswap(x) local u = tobit(x) & 0xffffffff return tobit(((u & 0xff) << 24) | ((u & 0xff00) << 8) | ((u >> 8) & 0xff00) | (u >> 24)) end
function M.tohex(x, n)
  n = n or 8
  local up = n < 0 if up then n = -n end
  local s = string.format(up and '%08X' or '%08x', tobit(x) & 0xffffffff)
  return s:sub(-math.min(n, 8))
end
return M
";

        // cjson: encode/decode of Lua values; with safe = true errors come back as nil, message.
        public const string Json = @"
local safe = ...
local M = { null = setmetatable({}, { __tostring = function() return 'null' end }) }
local esc = { ['""'] = '\\""', ['\\'] = '\\\\', ['\b'] = '\\b', ['\f'] = '\\f', ['\n'] = '\\n', ['\r'] = '\\r', ['\t'] = '\\t' }
local function enc(v, out)
  local t = type(v)
  if v == nil or v == M.null then out[#out + 1] = 'null'
  elseif t == 'boolean' then out[#out + 1] = tostring(v)
  elseif t == 'number' then
    if v ~= v or v == math.huge or v == -math.huge then error('Cannot serialise number: must not be NaN or Inf') end
    out[#out + 1] = math.type(v) == 'integer' and tostring(v) or string.format('%.14g', v)
  elseif t == 'string' then
    out[#out + 1] = '""' .. v:gsub('[%c""\\]', function(c) return esc[c] or string.format('\\u%04x', c:byte()) end) .. '""'
  elseif t == 'table' then
    local n, max = 0, 0
    for k in pairs(v) do
      if math.type(k) == 'integer' and k > 0 then n = n + 1 if k > max then max = k end else n = -1 break end
    end
    if n > 0 and max == n then
      out[#out + 1] = '['
      for i = 1, n do if i > 1 then out[#out + 1] = ',' end enc(v[i], out) end
      out[#out + 1] = ']'
    else
      out[#out + 1] = '{'
      local first = true
      for k, x in pairs(v) do
        local kt = type(k)
        if kt ~= 'string' and kt ~= 'number' then error('Cannot serialise table: table key must be a number or string') end
        if not first then out[#out + 1] = ',' end
        first = false
        enc(tostring(k), out) out[#out + 1] = ':' enc(x, out)
      end
      out[#out + 1] = '}'
    end
  else error('Cannot serialise ' .. t .. ': type not supported') end
end
function M.encode(v) local out = {} enc(v, out) return table.concat(out) end

local function fail(s, i, what) error(string.format('Expected %s but found invalid token at character %d', what, i), 0) end
local function ws(s, i) return s:find('[^ \t\r\n]', i) or #s + 1 end
local dec
local function str(s, i)
  local out, j = {}, i + 1
  while true do
    local c = s:sub(j, j)
    if c == '' then fail(s, j, 'string end') end
    if c == '""' then return table.concat(out), j + 1 end
    if c == '\\' then
      local e = s:sub(j + 1, j + 1)
      local map = { b = '\b', f = '\f', n = '\n', r = '\r', t = '\t' }
      if e == 'u' then
        local cp = tonumber(s:sub(j + 2, j + 5), 16) or fail(s, j, 'unicode escape')
        j = j + 6
        if cp >= 0xD800 and cp <= 0xDBFF and s:sub(j, j + 1) == '\\u' then
          local lo = tonumber(s:sub(j + 2, j + 5), 16)
          if lo and lo >= 0xDC00 and lo <= 0xDFFF then cp = 0x10000 + ((cp - 0xD800) << 10) + (lo - 0xDC00) j = j + 6 end
        end
        out[#out + 1] = utf8.char(cp)
      else out[#out + 1] = map[e] or e j = j + 2 end
    else
      local k = s:find('[""\\]', j) or #s + 1
      out[#out + 1] = s:sub(j, k - 1) j = k
    end
  end
end
function dec(s, i)
  i = ws(s, i)
  local c = s:sub(i, i)
  if c == '{' then
    local t = {} i = ws(s, i + 1)
    if s:sub(i, i) == '}' then return t, i + 1 end
    while true do
      if s:sub(i, i) ~= '""' then fail(s, i, 'object key string') end
      local k
      k, i = str(s, i) i = ws(s, i)
      if s:sub(i, i) ~= ':' then fail(s, i, 'colon') end
      t[k], i = dec(s, i + 1) i = ws(s, i)
      c = s:sub(i, i)
      if c == '}' then return t, i + 1 end
      if c ~= ',' then fail(s, i, 'comma or object end') end
      i = ws(s, i + 1)
    end
  elseif c == '[' then
    local t, n = {}, 0 i = ws(s, i + 1)
    if s:sub(i, i) == ']' then return t, i + 1 end
    while true do
      n = n + 1 t[n], i = dec(s, i) i = ws(s, i)
      c = s:sub(i, i)
      if c == ']' then return t, i + 1 end
      if c ~= ',' then fail(s, i, 'comma or array end') end
      i = i + 1
    end
  elseif c == '""' then return str(s, i)
  elseif s:sub(i, i + 3) == 'true' then return true, i + 4
  elseif s:sub(i, i + 4) == 'false' then return false, i + 5
  elseif s:sub(i, i + 3) == 'null' then return M.null, i + 4
  else
    local num = s:match('^-?%d+%.?%d*[eE]?[-+]?%d*', i)
    local v = num and tonumber(num)
    if not v then fail(s, i, 'value') end
    return math.tointeger(v) or v, i + #num
  end
end
function M.decode(s)
  if type(s) ~= 'string' then error('bad argument #1 to decode (string expected, got ' .. type(s) .. ')') end
  local v, i = dec(s, 1)
  i = ws(s, i)
  if i <= #s then fail(s, i, 'the end') end
  return v
end
if safe then
  for _, k in ipairs({ 'encode', 'decode' }) do
    local f = M[k]
    M[k] = function(...) local ok, r = pcall(f, ...) if ok then return r end return nil, r end
  end
end
return M
";
    }
}

-- Entry script of LuaTests: one global function per job, called from C# by name.
local C = Soldevio.Core
local function show(name, ...) local r = table.pack(pcall(...)) print(name, table.unpack(r, 1, r.n)) end
function MainStart(info) state = (state or 0) + 1 print('MainStart', state, info) end
function MainOnApplicationPause(p, t) print('pause', p, type(t)) end
function MainOnApplicationQuit() print('quit') end
function MainOnDetroy() print('destroy') end

function Wraps(go)
  show('static', C.PelviLioObjComTools.GetMD5, 'abc')
  local w = C.PelviLioByteWriter.New()
  w:WriteInt(258) w:WriteString('hi')
  local bytes = w:ToArray()
  local r = C.PelviLioByteReader.New(bytes)
  print('instance', tostring(w), type(bytes), bytes.Length, r:ReadInt(), r:ReadString(), r.isReadEnd)
  print('singleton', tostring(C.PelviLioLuaToCsInterface.Instance), C.PelviLioLuaToCsInterface.Instance.isBackToLogin)
  local t5 = C.NxTweenPosition.Begin(go, {x = 1, y = 2, z = 3}, {x = 4, y = 5, z = 6}, 1, 0)
  local t6 = C.NxTweenPosition.Begin(C.PelviLioObjComTools.GetChild(go, 'kid'), {x = 1, y = 2, z = 3}, {x = 4, y = 5, z = 6}, 1, 0, 3)
  t5.to = {x = 7, y = 8, z = 9}
  print('overloads', t5.loop, t6.loop, t5.from.y, t5.to.z)
  t5.style = C.NxTweener.Style.IntToEnum(2)
  print('enum', tostring(t5.style), t5.style == C.NxTweener.Style.PingPong)
  show('child', C.PelviLioObjComTools.GetChild, go, 'kid')
  show('wrong type', C.PelviLioObjComTools.GetMD5, {})
  show('wrong count', C.PelviLioObjComTools.GetMD5)
  show('number for enum', function() t5.style = 1 end)
  show('nil object', C.PelviLioObjComTools.GetChild, nil, 'kid')
  show('no overload', C.NxTweenPosition.Begin, go)
  local lci = C.PelviLioLuaToCsInterface.Instance
  show('silent down', function() lci:StartSilentDown() lci:StartSilentDown(false) lci:StopSilentDown() lci:LoadFile({ 'a/b' }) end)
  print('require', require('logic.util.Helper').v)
  print('modules', UnityEngine.GameObject ~= nil, UnityEngine.ParticleSystem.MainModule ~= nil, Soldevio.Resource.ResourceCallback ~= nil)
end

SDKCallback = { LoginSus = function(s) print('SDKCallback.LoginSus', s) end }
RecordCallback = { OnResToStringOver = function(name, b) print('RecordCallback', name, type(b), b.Length, b[0]) end }
faceRoledata = { intServerId = 12, strRoleName = 'hero', nested = {} }
function Values(a, b) return a + b, 'two', { 3 }, nil, true end

function Delegates()
  local rm = Soldevio.Resource.PelviLioResourceManager.Instance
  rm:Load('shader/shaderobj', Soldevio.Resource.ResourceCallback(function(asset, p) print('plain', tostring(asset), p) end), 'p1')
  rm:Load('shader/shaderobj', Soldevio.Resource.ResourceCallback(function(self, asset, p) print('self', self.name, p) end, { name = 'me' }), 'p2')
end
function FailingCallback()
  local rm = Soldevio.Resource.PelviLioResourceManager.Instance
  show('callback error', rm.Load, rm, 'shader/shaderobj', Soldevio.Resource.ResourceCallback(function() error('boom') end), 'p3')
  print('after error')
end

ticks = 0
function Update(dt, unscaled) ticks = ticks + 1 end
function Loop()
  StartCoroutine(function() WaitForSeconds(0.5) print('waited', ticks > 0) end)
end
function Back() C.PelviLioLuaToCsInterface.Instance:BackToLogin() end

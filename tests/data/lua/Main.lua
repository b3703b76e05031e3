-- Entry script for a hand run of the start (see LuaTests): C# classes of each kind through the wraps, a Lua callback
-- that C# invokes, and one harmless mistake; each result is printed to the log.
local C, R = Soldevio.Core, Soldevio.Resource
faceRoledata = {}
local function try(what, f, ...)
  local r = table.pack(pcall(f, ...))
  print('[lua] ' .. what, table.unpack(r, 1, r.n))
end

function MainStart(info)
  print('[lua] MainStart, request info of ' .. #info .. ' chars')
  try('static call GetMD5', C.PelviLioObjComTools.GetMD5, 'hello')
  try('int64 LongAdd', C.PelviLioObjComTools.LongAdd, 9007199254740993, 2)
  local w = C.PelviLioByteWriter.New()
  w:WriteInt(1234) w:WriteString('tolua')
  local bytes = w:ToArray()
  local r = C.PelviLioByteReader.New(bytes)
  try('instance calls ByteWriter -> ByteReader', function() return tostring(w), bytes.Length, r:ReadInt(), r:ReadString(), r.isReadEnd end)
  local lci = C.PelviLioLuaToCsInterface.Instance
  try('singleton and property', function() return tostring(lci), lci.isBackToLogin end)
  try('static property', function() return R.PelviLioResourceManager.Instance.intLoaderLimit end)
  try('enum', function() local e = C.NxTweener.Style.IntToEnum(2) return tostring(e), e == C.NxTweener.Style.PingPong end)
  try('modules of outside types', function() return tostring(UnityEngine.GameObject), tostring(UIWidget), tostring(Spine.AnimationState) end)
  try('bit / cjson', function() return bit.bor(1, 6), require('cjson').encode({ ok = true }) end)
  try('harmless mistake: GetMD5 with a table', C.PelviLioObjComTools.GetMD5, { 'not a string' })
  R.PelviLioResourceManager.Instance:Load('shader/shaderobj', R.ResourceCallback(function(self, asset, parm)
    print('[lua] ResourceCallback (with self) called by C#:', self.name, tostring(asset), parm)
  end, { name = 'self table' }), 'parm from Lua')
  C.PelviLioUIModelManager.Instance:GetUIGameObject('UIPb/Update/UIUpdateView', C.PelviLioUIModelManager.LoadUIFinish(function(go, parm)
    print('[lua] LoadUIFinish called by C#:', tostring(go), parm)
    try('value types through a C# object', function()
      local bg = C.PelviLioObjComTools.GetChild(go, 'Bg')
      local tw = C.NxTweenPosition.Begin(bg, { x = 0, y = 0, z = 0 }, { x = 1, y = 2, z = 3 }, 0.5, 0)
      return tostring(tw), tw.to.x, tw.to.y, tw.to.z
    end)
  end))
  print('[lua] MainStart done; the run goes on')
end

local frames = 0
function Update() frames = frames + 1 if frames == 10 then print('[lua] 10 frames of Update from LuaLooper') end end
function MainOnApplicationPause(p, t) print('[lua] MainOnApplicationPause', p, t) end
function MainOnApplicationQuit() print('[lua] MainOnApplicationQuit after ' .. frames .. ' frames') end
function MainOnDetroy() print('[lua] MainOnDetroy') end

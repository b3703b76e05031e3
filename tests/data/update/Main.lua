-- Entry script for a run of the hot update's Lua calls through their wraps (CDN: module m = extra/module, extra/asked and
-- extra/ondemand DynLoad, extra/later and extra/bad IsDownBackground); each answer printed.
faceRoledata = {}

local function Frames(n) for i = 1, n do Yield(nil) end end

local function Calls()
  local rm = Soldevio.Resource.PelviLioResourceManager.Instance
  local lci = Soldevio.Core.PelviLioLuaToCsInterface.Instance
  local sdm = Soldevio.Resource.SilentDownManager.Instance

  local answer
  rm:CompareVersion(function(r) answer = r end)
  while answer == nil do Yield(nil) end
  print("CompareVersion answer: " .. answer)

  rm:DownModules("none", function(r) print("DownModules none answer: " .. r) end)
  local tries = 0
  answer = 0
  while answer == 0 and tries < 100 do -- 0 until the config/proxy bundle's dynmoduleres is read
    tries, answer = tries + 1, nil
    rm:DownModules("m", function(r) answer = r end)
    while answer == nil do Yield(nil) end
    if answer == 0 then Yield(nil) end
  end
  print("DownModules m answer: " .. answer .. " after " .. tries .. " call(s), location " .. rm:GetResLocation("extra/module"))

  rm:FlagMissingLuaFile("luabytes/Main")
  rm:FlagMissingResFile("extra/module")
  print("FlagMissingLuaFile luabytes/Main, FlagMissingResFile extra/module done")

  lci:StartSilentDown()
  print("StartSilentDown done")
  Frames(10)
  print("after 10 frames: intTotalNum " .. sdm.intTotalNum .. " intCurNum " .. sdm.intCurNum .. " intLimitDownCount " .. sdm.intLimitDownCount)
  lci:LoadFile({"extra/asked"})
  print("LoadFile extra/asked done")
  local asset
  rm:Load("extra/ondemand", function(a, p) asset = a end)
  local waited = 0
  while asset == nil and waited < 300 do waited = waited + 1 Yield(nil) end
  print("Load extra/ondemand answer: " .. tostring(asset) .. " after " .. waited .. " frames")
  WaitForSeconds(5)
  lci:StopSilentDown()
  print("StopSilentDown done")
  lci:LoadFile({"extra/after"})
  print("LoadFile extra/after (after StopSilentDown) done")
end

function MainStart(requestInfo)
  print("MainStart called with request info: " .. tostring(requestInfo))
  StartCoroutine(function()
    local ok, e = pcall(Calls)
    print(ok and "Calls finished" or ("Calls failed: " .. tostring(e)))
  end)
end

function MainOnApplicationPause(pause, seconds) end
function MainOnApplicationQuit() print("MainOnApplicationQuit") end
function MainOnDetroy() print("MainOnDetroy") end

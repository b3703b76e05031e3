-- Entry script for a by-hand run of the UI jobs through their wraps (see UiTests; output in /work/scratch/ui/run.log).
faceRoledata = {}

local function v3(x, y, z) return { x = x, y = y, z = z } end
local function log(...) print("[ui]", ...) end

function MainStart(requestInfo)
  StartCoroutine(function()
    local lm = PelviLioLayerManager.Instance
    local T = Soldevio.Core.PelviLioObjComTools
    local root, model, sound = lm.UIRoot2D, lm.ModelRoot, lm.SoundRoot
    local sp = TweenScrollPosition.Begin(root, 0.3, { x = -640, y = 0 })
    local sc = Soldevio.Core.NxTweenScale.Begin(model, v3(1, 1, 1), v3(2, 2, 2), 0.5, 0, 1, 0)
    local bz = TweenBezier.Begin(model, 0.2, v3(200, 0, 0), v3(100, 200, 0))
    local show = Soldevio.Core.TweenLabelShow.Begin(T.AddComponent(model, "UILabel"), 0.1, "abc")
    local scene = T.AddComponent(sound, "SceneScrollScript")
    local moved = {}
    scene.onMoved = function(state) moved[#moved + 1] = state end
    scene:ResetSize(1000, 1334)
    scene:SetPosition(v3(300, 0, 0))
    log("scene bounds clamp x", scene.position.x, "onMoved", table.concat(moved, ","))
    scene:ScrollPoistion(v3(0, 0, 0))
    WaitForSeconds(0.15)
    log("mid  scroll x", sp.value.x, "scale", sc.value.x, "bezier", bz.value.x, bz.value.y, "label", show.value)
    WaitForSeconds(1.5)
    log("end  scroll x", sp.value.x, "scale", sc.value.x, "bezier", bz.value.x, bz.value.y, "label", show.value)
    log("scene spring x", scene.position.x, "onMoved", table.concat(moved, ","))
    log("md5 abc", T.GetMD5("abc"), "LongAdd", tostring(T.LongAdd(3, 4)))
    -- the harmless mistake: a fade on an object with nothing to fade, and a child that is not there
    local a = Soldevio.Core.NxTweenApha.Begin(sound, 0, 0.5, 0.1, 0, 1, 0)
    WaitForSeconds(0.3)
    log("fade on a bare object: value", a.value, "missing child", tostring(T.GetChild(sound, "none")))
  end)
end

function MainOnApplicationPause(pause, seconds) end
function MainOnApplicationQuit() print("MainOnApplicationQuit") end
function MainOnDetroy() print("MainOnDetroy") end

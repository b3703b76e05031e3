-- Entry script for the sound, SDK and voice-record jobs, driven from Lua through the wraps.
local Sound = Soldevio.Core.PelviLioSoundManager
local SDK = Soldevio.SDK.PelviLioSDKInterface
local RecMgr = Soldevio.Core.PelviLioRecordManager
local RecIf = Soldevio.Core.PelviLioRecordInterface

faceRoledata = {}
SDKCallback = {}
for _, n in ipairs({ "LoginSus", "LoginFail", "InitSus", "LogOut", "ShowExitUI", "PayBack", "FacebookShareBack" }) do
    SDKCallback[n] = function(s) exited = exited or n == "ShowExitUI"; print("SDKCallback." .. n .. " " .. s) end
end
RecordCallback = {
    OnConvertOver = function(name) print("RecordCallback.OnConvertOver " .. name) end,
    OnResToStringOver = function(name, bytes) print("RecordCallback.OnResToStringOver " .. name .. " " .. string.char(table.unpack(bytes:ToTable()))) end,
    ErrorEvent = function(text) print("RecordCallback.ErrorEvent " .. text) end,
}

local jobs = { none = function() end }

function jobs.sound()
    local s = Sound.Instance
    s:PlaySound("EffectHit")
    s:PlaySound("EffectHit")
    s:PlaySound("EffectCoin")
    s:PlaySound("Bgm/Town", true)
    WaitForSeconds(1)
    print("sound playing", s:IsActiving("EffectHit"), s:IsActiving("EffectCoin"), s:IsActiving("Bgm/Town"))
    s:PauseSound("Bgm/Town")
    print("sound paused", s:IsActiving("Bgm/Town"))
    WaitForSeconds(0.5)
    s:ResumeSound("Bgm/Town")
    s.fltMusicVolume = 0.3
    print("sound resumed", s:IsActiving("Bgm/Town"), string.format("%.1f", s.fltMusicVolume))
    WaitForSeconds(2)
    print("sound effects over", s:IsActiving("EffectHit"), s:IsActiving("EffectCoin"), s:IsActiving("Bgm/Town"))
    WaitForSeconds(0.5)
    s:EnableSound(false)
    print(string.format("sound muted %.1f %.1f", s.fltSoundVolume, s.fltMusicVolume))
    s:EnableSound(true)
    print(string.format("sound unmuted %.1f %.1f", s.fltSoundVolume, s.fltMusicVolume))
    s:StopSound("Bgm/Town")
    print("sound stopped", s:IsActiving("Bgm/Town"))
    s:ClearSoundAndMusic()
    print("sound done")
end

function jobs.sdk()
    SDK.Instance:Init()
    SDK.Instance:SDKCall("login")
    SDK.Instance:SDKCall("copyTextToClipboard", "hello")
    print("sdk clipboard " .. SDK.Instance:SDKCallWithReturn("getTextFromClipboard"))
    print("sdk uuid " .. SDK.Instance:SDKCallWithReturn("getUUID"))
    print("sdk info " .. SDK.Instance:SDKCallWithReturn("getSdkInfo"))
    SDK.Instance:SDKCall("facebookShare")
    SDK.Instance:SDKCall("buy", "{}")
    SDK.Instance:SDKCall("logout")
    SDK.Reset()
    SDK.Instance:SDKCall("login")
    print("sdk waiting for exit")
    WaitForSeconds(6)
    if not exited then
        print("sdk exit from Lua") -- what the Escape key does, for a run without keys
        SDK.Instance:SDKCall("exit")
    end
end

function jobs.record()
    WaitForSeconds(0.5)
    local r, ri = RecMgr.Instance, RecIf.Instance
    ri:SDKCall("startRecord")
    print("record return " .. ri:SDKCallWithReturn("getRecordVolume") .. " lazy " .. ri:SDKLazyCall("stopRecord", "voice1.amr"))
    RecIf.Reset()
    r:StringToRecordFile("voice-bytes", "voice1.amr")
    print("record exists", r:ResIsExist("voice1.amr"), r:ResIsExist("nothing.amr"))
    r:MyRecordToString("voice1.amr")
    r:MyRecordToString("nothing.amr")
end

-- SOUND_JOB names one job (the tests); unset, every job runs.
function MainStart(info)
    local only = os.getenv("SOUND_JOB")
    print("MainStart " .. tostring(only))
    for name, job in pairs(jobs) do
        if only == nil or only == name then StartCoroutine(job) end
    end
end

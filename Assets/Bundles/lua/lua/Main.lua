-- Entry script the C# start runs (PelviLioLuaLoadManager): the functions it calls, no game logic.

-- Read by the C# client-error upload (PelviLioBugUploadManager) for the role fields it sends.
faceRoledata = {}

function MainStart(requestInfo)
    print("MainStart called with request info: " .. tostring(requestInfo))
end

function MainOnApplicationPause(pause, seconds)
    print("MainOnApplicationPause", pause, seconds)
end

function MainOnApplicationQuit()
    print("MainOnApplicationQuit")
end

function MainOnDetroy()
    print("MainOnDetroy")
end

-- Entry script of NetworkTests: one global function per job, called from C# by name; results printed one line each.
local C = Soldevio.Core
local net = C.PelviLioGameNetWork.Instance
function MainStart() print('MainStart') end
faceRoledata = { intServerId = 7, intRoleId = 1001, strRoleName = 'tester one', strAccId = 'acc-1', strPlatform = 'linux' }

local function notice(r) return r:ReadString() .. '/' .. r:ReadString():sub(1, 40) end
function Tcp(closed, port)
  net.onSocketMessage = C.OnLuaSocketMessage(function(cmd, r)
    if cmd == 102 then
      local m = notice(r) print('tcp 102', m)
      if m == 'game/error' then net:ConnectGame('127.0.0.1', port) else net:SendMessage(9) end
    elseif cmd == 103 then print('tcp 103', notice(r))
    elseif cmd == 101 then
      print('tcp 101', notice(r), net.bConnected)
      local w = C.PelviLioByteWriter.New() w:WriteInt(42) w:WriteString('hi')
      net:SendMessage(1001) net:SendMessage(1002, w:ToArray()) net:SendMessage(1003, string.rep('z', 40))
    elseif cmd == 1001 then print('tcp 1001', r:ReadBoolean())
    elseif cmd == 1002 then print('tcp 1002', r:ReadInt(), r:ReadString())
    else
      local s = {} for i = 1, 40 do s[i] = string.char(r:ReadByte()) end
      print('tcp ' .. cmd, table.concat(s) == string.rep('z', 40))
      net:Disconnect() print('tcp done', net.bConnected, net.gameSocket)
    end
  end)
  net:ConnectGame('127.0.0.1', closed)
end

function Payload()
  local w = C.PelviLioByteWriter.New()
  w:WriteBoolean(true) w:WriteByte(255) w:WriteSByte(-128) w:WriteShort(-32768) w:WriteUShort(65535) w:WriteInt(-2147483648)
  w:WriteUInt(4294967295) w:WriteLong(-9007199254740993) w:WriteULong(1099511627777) w:WriteString('héllo') w:WriteByteArr('\0\1\2')
  w:Write('abcdef', 1, 3)
  local b = w:ToArray()
  local r = C.PelviLioByteReader.New(b)
  print('payload', b.Length, r:ReadBoolean(), r:ReadByte(), r:ReadSByte(), r:ReadShort(), r:ReadUShort(), r:ReadInt(), r:ReadUInt(),
    r:ReadLong(), ('%d'):format(r:ReadULong()), r:ReadString(), r:ReadByteArr().Length, r:ReadByte(), r:ReadByte(), r:ReadByte(), r.isReadEnd, r:ReadBoolean())
  local B = C.PelviLioBasicByteOperation
  print('basic', B.toInt('\255\255\255\254', 0), B.toUShort('\1\2', 0), B.toLong(b, 15), B.ByteToString('\1\171'))
end

function Http(root, closed)
  local H = C.PelviLioHttpMgr
  H.Get(root .. '/a', C.HttpCallback(function(ok, s) print('http get', ok, s) end))
  H.Post(root .. '/b', 'b=1', C.HttpCallback(function(ok, s) print('http post', ok, s) end))
  H.Post(closed .. '/c', 'c=1', C.HttpCallback(function(ok, s) print('http closed', ok, s) end))
  StartCoroutine(function()
    Yield(H.FFeeYieldPost(root .. '/d', 'y=2', C.HttpCallback(function(ok, s) print('http yield', ok, s) end)))
  end)
end

function Bug(text)
  for i = 1, 2 do StartCoroutine(function() WaitForEndOfFrame() error(text, 0) end) end
end

function Words()
  local k = C.PelviLioKeyWordTools.Instance
  print('words', k:Replace('no spammers, s-c-a-m or 骗子!'), k:Query(' s p a m'), k:Query('a spam'), k:FilterEmoji('ok\u{1F600}\u{2764}'))
  print('keyboard', pcall(k.GetKeyBoardHeight, k))
end

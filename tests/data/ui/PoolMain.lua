-- Entry script of UiTests' pool test: the model and icon pools as the game's scripts call them.
local C = Soldevio.Core
function MainStart() print('MainStart') end
function MainOnApplicationPause() end
function MainOnApplicationQuit() end
function MainOnDetroy() end

local P = C.PelviLioGameModelPool.Instance
got = {}
local function keep(item) got[#got + 1] = item or false end
function Seed(url) P:SeedModel(url, 1, function(ok) print('seeded', ok, P:HaveSeed(url, 1)) end) end
function Get(url, max) return P:GetModel(url, 1, keep, max or 0), got[#got], #got end
function Last() return got[#got], #got end
function Free(item) item:FFeeRelease() end
function Destroy(item) item:Destroy() end
function Icon(tex, path) C.PelviLioIconModelPool.Instance:GetIconTexture(path, tex, function(t) print('icon', tostring(t)) end) end

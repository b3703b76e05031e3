/*
 * A protobuf-serializable trie node for banned words. Each node holds one character, its depth
 * below the root, a flag marking that the path from the root to here spells a whole word, and its
 * child nodes. Insert walks down the child lists one character per level. It reuses a child with
 * the same character found by GetDataByKey and creates a missing one with NewNode. The chat filter
 * only matches against the root's children, so the root's own charKey is never compared.
 */
using System.Collections.Generic;
using ProtoBuf;

[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = @"KeyWordTreeB")]
public class KeyWordTreeB : global::ProtoBuf.IExtensible
{
	public KeyWordTreeB() {}

	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"listData", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<KeyWordTreeB> listData = new global::System.Collections.Generic.List<KeyWordTreeB>();

	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"btDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public byte btDepth;

	[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"charKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public char charKey;

	[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isTheEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool isTheEnd;

	private global::ProtoBuf.IExtension extensionObject;

	#region lua code
	protected string strLua2 = "====22";
	protected string strLua3 = "====23";
	protected string strLua4 = "====24";
	protected string strLua5 = "====25";
	protected string strLua1 = "====1221";
	#endregion

	public KeyWordTreeB NewNode(char key, KeyWordTreeB parent)
	{
		KeyWordTreeB node = new KeyWordTreeB();
		// Depth is one more than the parent's, so with the root at depth 0 the node ending a
		// three-letter word has btDepth 3. The filter uses this depth as the matched length, and
		// as a byte it wraps after 255 levels.
		node.btDepth = (byte)(parent.btDepth + 1);
		node.charKey = key;
		node.isTheEnd = false;

		parent.listData.Add(node);
		return node;
	}
	
	public KeyWordTreeB GetDataByKey(KeyWordTreeB parent, char key)
	{
		// A linear scan that returns the first child with this character; null means the character
		// does not continue any word here.
		for (int i = 0; i < parent.listData.Count; i++)
		{
			if (key == parent.listData[i].charKey)
			{
				return parent.listData[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Inserts one character per recursive call. For "abc" it finds or adds child 'a' under parent,
	/// then inserts "bc" under that child, and finally marks the 'c' node as a word end. word must
	/// be non-empty because word[0] is read first. Inserting the same word twice adds no nodes.
	/// </summary>
	public void Insert(string word, KeyWordTreeB parent)
	{
		char key = word[0];

		KeyWordTreeB node = GetDataByKey(parent, key);
		if (node == null)
		{
			node = NewNode(key, parent);
		}

		if (word.Length != 1)
		{
			node.Insert(word.Substring(1), node);
		}
		else
		{
			node.isTheEnd = true;
		}
	}
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

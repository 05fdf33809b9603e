// Stand-in for the SimpleJSON library (not SimpleJSON): the members that src/ calls. Parsing and
// writing go through System.Text.Json. A missing key gives null, as CGJSONHelper.has expects.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

public class JSONNode {
	public virtual JSONNode this[string AKey] { get { return null; } set { } }
	public virtual string Value { get { return string.Empty; } }
	public virtual int Count { get { return 0; } }
	public virtual IEnumerable<JSONNode> Childs { get { return Enumerable.Empty<JSONNode>(); } }
	public virtual void Add(string AKey, JSONNode AItem) { }

	public int AsInt { get { return (int)AsFloat; } }
	public float AsFloat { get { float LValue; return float.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out LValue) ? LValue : 0; } }
	public bool AsBool { get { bool LValue; return bool.TryParse(Value, out LValue) ? LValue : !string.IsNullOrEmpty(Value); } }

	public static implicit operator string(JSONNode ANode) { return ANode == null ? null : ANode.Value; }

	public static JSONNode Parse(string AJSON) { return JSON.Parse(AJSON); }

	internal virtual void Write(Utf8JsonWriter AWriter) { }

	public override string ToString() {
		MemoryStream LStream = new MemoryStream();
		using (Utf8JsonWriter LWriter = new Utf8JsonWriter(LStream)) Write(LWriter);
		return Encoding.UTF8.GetString(LStream.ToArray());
	}
}

public class JSONClass : JSONNode {
	private List<KeyValuePair<string, JSONNode>> FItems = new List<KeyValuePair<string, JSONNode>>();

	public override JSONNode this[string AKey] {
		// A missing key gives a real null in this stub, unlike SimpleJSON, which returns a
		// placeholder node that compares equal to null and creates the key if assigned to.
		get { return FItems.Where(p => p.Key == AKey).Select(p => p.Value).FirstOrDefault(); }
		set { FItems.RemoveAll(p => p.Key == AKey); FItems.Add(new KeyValuePair<string, JSONNode>(AKey, value)); }
	}
	public override int Count { get { return FItems.Count; } }
	public override IEnumerable<JSONNode> Childs { get { return FItems.Select(p => p.Value); } }
	public override void Add(string AKey, JSONNode AItem) { this[AKey] = AItem; }

	internal override void Write(Utf8JsonWriter AWriter) {
		AWriter.WriteStartObject();
		foreach (KeyValuePair<string, JSONNode> LItem in FItems) {
			AWriter.WritePropertyName(LItem.Key);
			LItem.Value.Write(AWriter);
		}
		AWriter.WriteEndObject();
	}
}

public class JSONArray : JSONNode {
	private List<JSONNode> FItems = new List<JSONNode>();

	public override int Count { get { return FItems.Count; } }
	public override IEnumerable<JSONNode> Childs { get { return FItems; } }
	public override void Add(string AKey, JSONNode AItem) { FItems.Add(AItem); }

	internal override void Write(Utf8JsonWriter AWriter) {
		AWriter.WriteStartArray();
		foreach (JSONNode LItem in FItems) LItem.Write(AWriter);
		AWriter.WriteEndArray();
	}
}

public class JSONData : JSONNode {
	private string FValue;
	private JsonValueKind FKind;

	public JSONData(string AValue) { FValue = AValue; FKind = JsonValueKind.String; }
	public JSONData(int AValue) { FValue = AValue.ToString(CultureInfo.InvariantCulture); FKind = JsonValueKind.Number; }
	public JSONData(float AValue) { FValue = AValue.ToString("R", CultureInfo.InvariantCulture); FKind = JsonValueKind.Number; }
	public JSONData(bool AValue) { FValue = AValue ? "true" : "false"; FKind = JsonValueKind.True; }
	internal JSONData(string AValue, JsonValueKind AKind) { FValue = AValue; FKind = AKind; }

	public override string Value { get { return FValue; } }

	internal override void Write(Utf8JsonWriter AWriter) {
		if (FKind == JsonValueKind.String) AWriter.WriteStringValue(FValue);
		else AWriter.WriteRawValue(FValue);
	}
}

public static class JSON {
	/// <summary>
	/// An empty text gives null.
	/// </summary>
	public static JSONNode Parse(string AJSON) {
		if (string.IsNullOrWhiteSpace(AJSON)) return null;
		using (JsonDocument LDocument = JsonDocument.Parse(AJSON)) return From(LDocument.RootElement);
	}

	private static JSONNode From(JsonElement AElement) {
		JSONNode LNode;
		switch (AElement.ValueKind) {
			case JsonValueKind.Object:
				LNode = new JSONClass();
				foreach (JsonProperty LProperty in AElement.EnumerateObject()) LNode.Add(LProperty.Name, From(LProperty.Value));
				return LNode;
			case JsonValueKind.Array:
				LNode = new JSONArray();
				foreach (JsonElement LItem in AElement.EnumerateArray()) LNode.Add(null, From(LItem));
				return LNode;
			case JsonValueKind.String: return new JSONData(AElement.GetString());
			case JsonValueKind.Null: return null;
			default: return new JSONData(AElement.GetRawText(), AElement.ValueKind);
		}
	}
}

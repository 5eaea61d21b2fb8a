namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// An object that turns itself into a JSON element (JsonMap, JsonList or a plain value) and
	/// back, or into JSON text and back.
	/// </summary>
	public interface IJsonExchange
	{
		object JsonExport();

		void JsonImport(object element);

		string JsonCompose();

		void JsonDecompose(string json);
	}
}

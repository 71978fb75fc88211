namespace ZALTADOR.DataRocket.DataModel.TypeModel
{
	/// <summary>
	/// A type of the data model, as passed by the model listeners and sinks.
	/// </summary>
	public class DataModelType
	{
	}

	public class UserDefinedType : DataModelType
	{
	}
}

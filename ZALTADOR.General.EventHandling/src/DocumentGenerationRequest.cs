namespace ZALTADOR.Rocket.DocumentGeneration
{
	/// <summary>
	/// Requests handed to the application listeners to generate documentation.
	/// </summary>
	public class DocumentGenerationRequest
	{
	}

	public class ProcedureDocumentGenerationRequest
	{
	}
}

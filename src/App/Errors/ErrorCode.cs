namespace App.Errors
{
	/// <summary>
	/// The codes of data-check findings that ErrorDetail describes.
	/// </summary>
	internal enum ErrorCode { Code0, Code1, Code2, Code3, Code4, Code5, Code6, Code7, Code8, Code9, Code10, Code11, Code12, Code13, Code14 }
}

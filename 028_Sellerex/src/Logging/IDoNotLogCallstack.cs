namespace Sellerex.Logging;

/// <summary>Marks exceptions whose call stack <see cref="BriefExceptionAppender"/> leaves out of the log.</summary>
public interface IDoNotLogCallstack
{
}

/*
 * Pairs a connection-test code with its causing exception, if any.
 */
namespace FennoNo.PlugIn.EWSProxy;

internal record TestConnectionResult(int Code, Exception? Exception = null);

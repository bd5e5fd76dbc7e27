/*
 * The commands created in one command-line run, so the run can tell whether one of them executed.
 */
using System.Collections.Generic;

namespace FennoNo.EasyConfig.CommandLine
{
    public class CmdManager : List<ICmdExecution>
    {
    }
}

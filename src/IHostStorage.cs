/*
 * Declares host persistence for IToken values, found by identity, usage and sandbox flag; save and
 * delete report success as bool.
 */
using System.Collections.Generic;

namespace Pegasus.HMRCRestInterfaces
{
    public interface IHostStorage
    {
        bool SaveToken(IToken token);
        List<IToken> ListTokens(string identity, string usage, bool forSandbox);
        IToken GetToken(string identity, string usage, bool forSandbox);
        bool DeleteToken(string identity, string usage, bool forSandbox);
    }
}

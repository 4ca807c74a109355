/*
 * Subclasses the Web Forms friendly URL resolver without overriding anything, so pages resolve as
 * in its base.
 */
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace SuJuWeb1
{
    public class MyWebFormsFriendlyUrlResolver : WebFormsFriendlyUrlResolver
    {
    }
}

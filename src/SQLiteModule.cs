/*
 * Registers, for ISQLitePathManager, a factory that builds the iOS path manager with no default
 * path.
 */
using EnCore.SqLite.Core;
using Foundation;
using UIKit;

namespace EnCore.SqLite.iOS
{
    public class SQLiteModule : Module
    {
        public override void RegisterServices(ICompositionBatch batch)
        {
            batch.Register<ISQLitePathManager>(() => new SQLitePathManager());
        }
    }
}

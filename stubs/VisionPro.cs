// Plain stand-in for Cognex VisionPro. A job file holds one job name a line; no job runs here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cognex.VisionPro.QuickBuild;

namespace Cognex.VisionPro
{
    public static class CogSerializer
    {
        public static object LoadObjectFromFile(string path)
        {
            // Reads plain text lines instead of deserializing a saved VisionPro object, as the
            // real CogSerializer does.
            return new CogJobManager { Jobs = File.ReadAllLines(path).Select(n => new CogJob { Name = n }).ToList() };
        }
    }
}

namespace Cognex.VisionPro.ImageFile { }
namespace Cognex.VisionPro.BlobAnalyze { }
namespace Cognex.VisionPro.Dimensioning { }

namespace Cognex.VisionPro.QuickBuild
{
    public class CogJobManager
    {
        public delegate void CogUserResultAvailableEventHandler(object sender, CogJobManagerActionEventArgs e);
        public delegate void CogJobManagerStoppedEventHandler(object sender, CogJobManagerActionEventArgs e);
        public event CogUserResultAvailableEventHandler UserResultAvailable;
        public event CogJobManagerStoppedEventHandler Stopped;
        internal List<CogJob> Jobs;

        public CogJob Job(int index)
        {
            return Jobs[index];
        }

        /// <summary>
        /// Does nothing here; the real job manager empties its user result queue.
        /// </summary>
        public void UserQueueFlush()
        {
        }

        public void FailureQueueFlush()
        {
        }
    }

    public class CogJobManagerActionEventArgs : System.EventArgs
    {
    }

    public class CogJob
    {
        public string Name { get; set; }
        public CogJobIndependent OwnedIndependent { get; } = new CogJobIndependent();

        public void ImageQueueFlush()
        {
        }
    }

    public class CogJobIndependent
    {
        public void RealTimeQueueFlush()
        {
        }
    }
}

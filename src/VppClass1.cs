/*
 * Loads a VisionPro QuickBuild job manager from a fixed file path, keeps its first job and that
 * job's independent part in public fields, empties their queues and attaches two job-manager event
 * handlers whose bodies are empty. Initialize must run before the job fields are read, since
 * nothing else sets them.
 */
using Cognex.VisionPro;
using Cognex.VisionPro.QuickBuild;
using Cognex.VisionPro.ImageFile;

namespace WelvoVex
{
    using Cognex.VisionPro.BlobAnalyze;
    using Cognex.VisionPro.Dimensioning;

    /// <summary>
    /// Holds a job manager loaded from a QuickBuild file, its first job and that job's independent
    /// part; the colour fields are never set.
    /// </summary>
    public class VppClass1
    {
        //JobManager
        public CogJobManager mJobManager;
        //Job1
        public CogJob mJob1;
        //JobIndependent
        public CogJobIndependent mIndependentJob;
        //Color_R
        public double color_R;
        //Color_G
        public double color_G;
        //Color_B
        public double color_B;



        //Say Hello
        public void SayHello()
        {
            System.Windows.Forms.MessageBox.Show("Hello, sb",
                "Info",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
        }

        public void Initialize()
        {
            //load vpp
            mJobManager= CogSerializer.LoadObjectFromFile("D:\\Cognex\\QuickBuild1.vpp") as CogJobManager;
            // If the file does not deserialize to a CogJobManager, the "as" cast yields null and
            // this dereference throws a NullReferenceException.
            mJob1= this.mJobManager.Job(0);
            mIndependentJob = mJob1.OwnedIndependent;


            // Queues are emptied before the event handlers are attached, so the subscriptions
            // start with nothing left waiting in them.
            mJobManager.UserQueueFlush();
            mJobManager.FailureQueueFlush();
            mJob1.ImageQueueFlush();
            mIndependentJob.RealTimeQueueFlush();

             this.mJobManager.UserResultAvailable +=
                new CogJobManager.CogUserResultAvailableEventHandler(JobManager_UserResultAvailable);

            this.mJobManager.Stopped += 
                new CogJobManager.CogJobManagerStoppedEventHandler(JobManager_Stopped);

            }
        //停止检测
        private void JobManager_Stopped(object sender,CogJobManagerActionEventArgs e)
        {
        }

        /// <summary>
        /// Receives user-result events from the manager, but the body does nothing with them.
        /// </summary>
        private void JobManager_UserResultAvailable(object sender,
            CogJobManagerActionEventArgs e)
        {
        }
    }
}

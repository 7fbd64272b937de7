/*
 * Checks on a background thread whether the server lists a newer version than the one passed in,
 * storing the outcome in a static state shared by all instances. The constructor starts the thread
 * at once; the thread fetches a short text, parses it as a System.Version, sets IsDone and, when a
 * handler is attached, posts the state through the given AsyncOperation.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Net;
using System.ComponentModel;

namespace SolveRen
{
    public class VersionCheck
    {
        private SendOrPostCallback versionCheckDoneHandler;
        const string VERSION_URL_BASE = "http://updates.example/VERSIONS/";
        bool m_IsDone;
        string VersionFileName;
        public static string updateURL;
        System.Version currentStandaloneVersion;
        /// <summary>
        /// Static, so State shows the latest check from any instance: NOT_CHECKED, then CHECKING,
        /// then OK, NEWER_ON_SERVER or ERROR.
        /// </summary>
        private static VersionCheckState currentState = VersionCheckState.NOT_CHECKED;

        public static VersionCheckState State
        {
            get
            {
                return currentState;
            }
        }

        public event SendOrPostCallback VersionCheckDone
        {
            // The combined delegate is swapped in only if the field still holds the value just
            // read; otherwise the loop reads again and retries, so no lock is needed.
            add
            {
                SendOrPostCallback oldHandler;
                SendOrPostCallback newHandler;
                do
                {
                    oldHandler = versionCheckDoneHandler;
                    newHandler = (SendOrPostCallback)System.Delegate.Combine(oldHandler, value);
                } while (System.Threading.Interlocked.CompareExchange(ref versionCheckDoneHandler, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                SendOrPostCallback oldHandler;
                SendOrPostCallback newHandler;
                do
                {
                    oldHandler = versionCheckDoneHandler;
                    newHandler = (SendOrPostCallback)System.Delegate.Remove(oldHandler, value);
                } while (System.Threading.Interlocked.CompareExchange(ref versionCheckDoneHandler, newHandler, oldHandler) != oldHandler);
            }
        }


        // state information for lightweight eventing pattern
        AsyncOperation asyncOp;
        public Boolean IsDone
        {
            get
            {
                bool isDoneReadVal;
                // Reads and writes of m_IsDone share the m_Handle lock, created by its field
                // initializer before the constructor starts the thread.
                lock (m_Handle)
                {
                    isDoneReadVal = m_IsDone;
                }
                return isDoneReadVal;
            }
            set
            {
                lock (m_Handle)
                {
                    m_IsDone = value;
                }
            }
        }
        Object m_Handle = new Object();



        public VersionCheck(System.Version currentVersion, string nameOnServer, AsyncOperation asyncOp)
        {
            this.asyncOp = asyncOp;
            currentStandaloneVersion = currentVersion;
            VersionFileName = nameOnServer;
            Thread t = new Thread(doCheckVersion);
            t.Start();
        }


        void doCheckVersion()
        {
            currentState = VersionCheckState.CHECKING;
            try
            {
                string s = GetHtmlFromUrl(VERSION_URL_BASE + VersionFileName);
                if (string.IsNullOrEmpty(s))
                {
                    currentState = VersionCheckState.ERROR;
                }
                else
                {
                    // Text that is not a dotted version throws here, and the catch below maps that
                    // to ERROR.
                    System.Version checkedVersion = new System.Version(s.Trim());

                    int resultCode = currentStandaloneVersion.CompareTo(checkedVersion);

                    if (resultCode < 0)
                    {
                        // current version is older than the one on the server
                        currentState = VersionCheckState.NEWER_ON_SERVER;
                    }
                    else
                    {
                        currentState = VersionCheckState.OK;
                    }
                }
            }
            catch
            {
                currentState = VersionCheckState.ERROR;
            }

            // code added here for signaling the asynchronous operation has completed
            IsDone = true;
            if (this.versionCheckDoneHandler == null) return; // no handler yet: IsDone is there to be polled
            // Post runs the handler through the AsyncOperation's synchronization context, with the
            // state as its argument.
            asyncOp.Post(this.versionCheckDoneHandler, currentState);
        }


        string GetHtmlFromUrl(string resource)
        {
            string content = string.Empty;
            Boolean success;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(resource)); //creates the request

            // A timeout after 4000 ms or any other exception returns an empty string, which the
            // caller turns into ERROR.
            request.Timeout = 4000;

            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Only status codes 200 to 298 count as success; other responses leave content
                    // empty.
                    success = (((int)response.StatusCode < 299) && ((int)response.StatusCode >= 200));
                    if (success)
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            char[] buffer = new char[80];
                            // One Read of at most 80 characters is taken, and all 80 buffer slots
                            // are appended whether or not they were filled.
                            sr.Read(buffer, 0, buffer.Length);
                            foreach (char c in buffer)
                            {
                                content += c;
                            }
                        }
                    }
                }
            }
            catch
            {
                return "";
            }
            return content;
        }
    }
}

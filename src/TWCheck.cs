/*
 * Runs one background HTTP request per instance and maps the trimmed reply text to a
 * TWCheckStatus. The result is kept in a static field shared by all instances. The constructor
 * starts the thread at once, so the check can finish before any handler is attached. Callers
 * therefore check IsDone after subscribing. When a handler is attached in time, the result is
 * posted through the supplied AsyncOperation, so the callback runs on the context that created
 * that operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.IO;

namespace SolveRen
{
    public class TWCheck
    {
        private const string TW_URL_BASE = "http://publisher.example/config/TW";
        private SendOrPostCallback onCompletedDelegate;
        
        public event SendOrPostCallback TWCheckDone
        {
            // Combines against a snapshot and retries if another thread changed the delegate in
            // between, so concurrent subscribers are not lost and no lock is taken.
            add
            {
                SendOrPostCallback previousHandle = onCompletedDelegate;
                SendOrPostCallback handler;
                do
                {
                    handler = previousHandle;
                    SendOrPostCallback newHandle = (SendOrPostCallback)Delegate.Combine(handler, value);
                    previousHandle = Interlocked.CompareExchange<SendOrPostCallback>(ref onCompletedDelegate, newHandle, handler);
                } while (previousHandle != handler);
            }
            // Uses the same retry loop as add, with Delegate.Remove.
            remove
            {
                SendOrPostCallback previousHandle = onCompletedDelegate;
                SendOrPostCallback handler;
                do
                {
                    handler = previousHandle;
                    SendOrPostCallback newHandle = (SendOrPostCallback)Delegate.Remove(handler, value);
                    previousHandle = Interlocked.CompareExchange<SendOrPostCallback>(ref onCompletedDelegate, newHandle, handler);
                } while (previousHandle != handler);
            }
        }

        /// <summary>
        /// Static, so every instance writes the same value and State reports the latest check from
        /// any instance, including CHECKING while one is running.
        /// </summary>
        private static TWCheckStatus currentState;
        public static TWCheckStatus State { get { return currentState; } }

        private object m_Handle = new object();
        private AsyncOperation asyncOp;

        public bool IsDone
        {
            get
            {
                bool value;
                // IsDone is written on the worker thread and read on the UI thread, so both sides
                // go through this lock.
                lock (m_Handle)
                {
                    value = m_IsDone;
                }
                return value;
            }
            set
            {
                lock (m_Handle)
                {
                    m_IsDone = value;
                }
            }
        }

        private bool m_IsDone;

        public TWCheck(AsyncOperation asyncOp)
        {
            this.asyncOp = asyncOp;
            Thread checkThread = new Thread(new ThreadStart(doCheckTW));
            checkThread.Start();
        }

        private void doCheckTW()
        {
            currentState = TWCheckStatus.CHECKING;
            try
            {
                string rezultat = GetHtmlFromUrl(TW_URL_BASE);
                if (string.IsNullOrEmpty(rezultat))
                {
                    currentState = TWCheckStatus.ERROR;
                }
                else
                {
                    rezultat = rezultat.Trim();
                    // Trim lets a reply such as "0\n" still match; "0" gives OK, "1" gives
                    // NO_TECHNICIANS, "-1" gives HIDDEN and anything else gives ERROR.
                    switch (rezultat)
                    {
                        case "0":
                            currentState = TWCheckStatus.OK;
                            break;
                        case "1":
                            currentState = TWCheckStatus.NO_TECHNICIANS;
                            break;
                        case "-1":
                            currentState = TWCheckStatus.HIDDEN;
                            break;
                        default:
                            currentState = TWCheckStatus.ERROR;
                            break;
                    }
                }
            }
            catch
            {
                currentState = TWCheckStatus.ERROR;
            }
            // IsDone is set before the handler test, so a subscriber arriving after this point
            // sees true and handles the result itself.
            IsDone = true;
            if (onCompletedDelegate != null)
            {
                // Post queues the handlers on the operation's context with the state as their
                // argument.
                asyncOp.Post(onCompletedDelegate, currentState);
            }       
        }

        private string GetHtmlFromUrl(string resource)
        {
            string results = string.Empty;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(resource);
            // Waits at most 4000 ms for the response.
            req.Timeout = 4000;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    // Only status codes 200 through 298 count as success; any other code that does
                    // not throw leaves the result empty, which doCheckTW maps to ERROR.
                    bool isSuccess = (int)response.StatusCode < 299 && (int)response.StatusCode >= 200;
                    if (isSuccess)
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            while (!reader.EndOfStream)
                            {
                                char chr = (char)reader.Read();
                                results += chr;
                            }
                        }
                    }
                }
            }
            catch
            {
                return "";
            }
            return results;
        }
    }
}

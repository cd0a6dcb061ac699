/*
 * Runs a license check for the editor, deferred to the end of a frame by a coroutine started on
 * the IRTE resolved from IOC. A serial number containing "dpx", in any case, skips every further
 * check. Otherwise three files must sit in the application base directory, and the license method
 * is asked whether the license is valid. If it is not, the license manager executable is launched,
 * waited on and the license checked again. A failed recheck, a missing file or an exception shows
 * a message and quits.
 */
using System;
using System.Collections;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

using System.Diagnostics;
using System.Windows.Forms;
using Application = UnityEngine.Application;
using System.Collections.Generic;

namespace VALRARIX
{
    public class DLLVerifier : MonoBehaviour
    {
        public static bool IsSucceded = false;
        public static void CheckDLL()
        {
            try
            {
                WaitForEndOfFrame endOfFrameDelay = new WaitForEndOfFrame();
                WaitForSecondsRealtime mDelay = new WaitForSecondsRealtime(3);
                bool isDxLicenseFound = false;
                // The checks run inside the coroutine, so CheckDLL returns before any of them
                // happen and gives its caller no result.
                RunActionCoRoutine(() => 
                {
                    string serialNo = RegistryAccess.SerialNumber;
                    // ToLower makes the match case-insensitive. A null or empty serial number
                    // falls through to the file and license checks.
                    if (!string.IsNullOrEmpty(serialNo) && serialNo.ToLower().Contains("dpx"))
                    {
                        isDxLicenseFound = true;
                    } 
                    if(!isDxLicenseFound)
                    {
                        string currentPath = AppDomain.CurrentDomain.BaseDirectory;
                        string fileName = "PRO Landscape+ License Manager.exe";
                        string fileName1 = @"LSWrapper.dll";
                        string fileName2 = @"DxLicenseSpring.dll";
                        string filePath = Path.Combine(currentPath, fileName);
                        string filePath1 = Path.Combine(currentPath, fileName1);
                        string filePath2 = Path.Combine(currentPath, fileName2);

                        // A missing file of any of the three shows the path the editor is running
                        // from, then quits.
                        if (!File.Exists(filePath) || !File.Exists(filePath1) || !File.Exists(filePath2))
                        {
                            MessageBox.Show("The 3D Editor can't find required application files and will now close\n\nThe 3D Editor must be run from the PRO Landscape+ application folder.\n\nThe 3D Editor is currently running from this path:\n" + currentPath, "PRO Landscape+ 3D Editor", MessageBoxButtons.OK);
                            Application.Quit();
                        }
                        try
                        {
                            int error = 0;
                            // The license counts as invalid when the call returns false, and also
                            // when it returns true but sets a positive error code.
                            if (!LicenseSpringMethod.CSharpIsLicenseValid(out error) || error > 0)
                            {
                                string currentPath1 = AppDomain.CurrentDomain.BaseDirectory;
                                string fileName3 = "PRO Landscape+ License Manager.exe";
                                
                                string filePath3 = Path.Combine(currentPath1, fileName3);
                                ProcessStartInfo PI = new ProcessStartInfo();
                                PI.FileName = filePath3;
                                PI.Arguments = "";
                                PI.WindowStyle = ProcessWindowStyle.Normal;
                                // WaitForExit blocks the calling thread, which is Unity's main
                                // thread under a coroutine, so the editor does not respond until
                                // the license manager exits.
                                using (Process process = Process.Start(PI))
                                {
                                    process.WaitForExit();
                                    // The recheck looks only at the return value, so an error code
                                    // by itself no longer leads to the quit.
                                    if (!LicenseSpringMethod.CSharpIsLicenseValid(out error))
                                    {
                                        MessageBox.Show("No valid license found, exiting application." + Environment.NewLine + "A PRO Landscape+ License Key is required to run this application.", "PRO Landscape+", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Application.Quit();
                                    }
                                }                            
                            }                        
                        }
                        catch(Exception e1)
                        {
                            // Any exception from the license call or from starting the process
                            // ends up here, and its message is shown before quitting.
                            MessageBox.Show("Error starting the 3D Editor" + Environment.NewLine + e1.Message, "PRO Landscape+", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Application.Quit();
                        }
                    }

                });
            }
            catch (Exception)
            {
            }
        }
        private static void RunActionCoRoutine(Action action)
        {
            // Requires an IRTE registered in IOC to host the coroutine.
            IOC.Resolve<IRTE>().StartCoroutine(CoAction(action));
        }

        private static IEnumerator CoAction(Action action)
        {
            // The action runs only after the current frame has finished rendering.
            yield return new WaitForEndOfFrame();
            action();
        }
    }
}

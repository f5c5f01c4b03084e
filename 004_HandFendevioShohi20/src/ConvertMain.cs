/*
 * Runs conversion steps on a DataManager with its event raising switched off while they run.
 * Henkan converts the menu, applies a batch move from an embedded mappings resource, stamps the X_
 * fields from Edition, Ban and Version, and then runs the old-data conversion. OldKurikoshi chains
 * Henkan and Kurikoshi in that order.
 */
using System;
using System.Reflection;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    public static class ConvertMain
    {
        public static void Henkan(DataManager D)
        {
            try
            {
                // The finally block turns events back on, even when a step throws.
                D.InvokeEvent = false;

                ConvertOld.ConvertMenu(D);

                Assembly MyAssembly = Assembly.GetExecutingAssembly();
                System.IO.Stream Stream = MyAssembly.GetManifestResourceStream("Hand.Fendevio.Shohi20.Mappings.xml");

                D.BatchMove(Stream);
                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();
                // The status is set to Unmanaged before ConvertOld.Henkan runs.
                D["X_STATUS"].SS = DataStatusType.Unmanaged.ToString();

                ConvertOld.Henkan(D);
            }
            catch { throw; }
            finally { D.InvokeEvent = true; }
        }

        public static void Kurikoshi(DataManager D)
        {
            try
            {
                D.InvokeEvent = false;

                ConvertKurikoshi.Kurikoshi(D);
            }
            catch { throw; }
            finally { D.InvokeEvent = true; }
        }

        public static void OldKurikoshi(DataManager D)
        {
            // Henkan turns events back on before Kurikoshi switches them off again, so they are
            // briefly enabled between the two calls.
            ConvertMain.Henkan(D);
            ConvertMain.Kurikoshi(D);
        }

        /// <summary>
        /// 入力データの修正
        /// <param name="D">制御オブジェクト</param>
        /// </summary>
        public static void Syusei(DataManager D)
        {
            ConvertSyusei.Execute(D);
        }
    }
}

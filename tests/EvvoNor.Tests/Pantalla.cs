/*
 * Every screen test funnels its work through Ejecutar. Ejecutar queues the work to one
 * single-threaded-apartment background thread that lives for the whole test run. All forms of all
 * tests are therefore created and pumped on that thread, one action at a time. Control and Clic
 * reach private fields and handlers by reflection, and Abierta finds an open form by Name. Mensaje
 * and Modal use Windows Forms timers, which only tick on that thread while a message loop is
 * running, such as a message box or ShowDialog.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace EvvoNor.Tests
{
    /// <summary>
    /// Corre las pruebas de pantallas en un solo hilo de interfaz y cierra los mensajes que
    /// muestran, guardando su texto.
    /// </summary>
    static class Pantalla
    {
        private static readonly BlockingCollection<Action> atrCola = new BlockingCollection<Action>();

        static Pantalla()
        {
            // The loop blocks on the collection until an action arrives. The thread never ends,
            // and IsBackground lets the process exit anyway.
            Thread hilo = new Thread(() => { foreach (Action accion in atrCola.GetConsumingEnumerable()) accion(); });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
        }

        public static void Ejecutar(Action accion)
        {
            Exception error = null;
            using (ManualResetEventSlim listo = new ManualResetEventSlim())
            {
                // Any exception is caught on the UI thread and stored. listo is set in finally, so
                // the waiting caller always wakes.
                atrCola.Add(() => { try { accion(); } catch (Exception ex) { error = ex; } finally { listo.Set(); } });
                listo.Wait();
            }
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so a failed
            // Assert inside the action fails the calling test.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Corre la accion cerrando cada cuadro de mensaje que abra; da el texto del ultimo.</summary>
        public static string Mensaje(Action accion)
        {
            string cMensaje = null;
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
            // Each tick reads the private msgbox_text field of the first open form whose type is
            // named MessageBoxForm, then closes it. Later boxes overwrite the text, so the last
            // one wins, and null is returned if none opened.
            reloj.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType().Name != "MessageBoxForm") continue;
                    cMensaje = (string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    frm.Close();
                    break;
                }
            };
            reloj.Start();
            // DoEvents after the action lets a pending tick run before the timer stops.
            try { accion(); Application.DoEvents(); } finally { reloj.Stop(); reloj.Dispose(); }
            return cMensaje;
        }

        public static T Control<T>(object frm, string cNombre)
        {
            // Reads a private instance field by its exact name and casts it; a wrong name or type
            // makes this throw.
            return (T)frm.GetType().GetField(cNombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        public static void Clic(object frm, string cManejador)
        {
            // Calls the private handler with a null sender and EventArgs.Empty, as a button press
            // would.
            frm.GetType().GetMethod(cManejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Corre el disparo mientras un reloj espera la ventana modal cNombre y le aplica la accion.</summary>
        public static void Modal(string cNombre, Action<Form> accion, Action disparo)
        {
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                Form frmModal = Abierta(cNombre);
                if (frmModal == null) return;
                // Stopping before accion runs means the action is applied to the first match only
                // once.
                reloj.Stop();
                accion(frmModal);
            };
            reloj.Start();
            try { disparo(); } finally { reloj.Dispose(); }
        }

        public static Form Abierta(string cNombre)
        {
            // Returns the first open form whose Name matches, or null when none does.
            foreach (Form frm in Application.OpenForms) if (frm.Name == cNombre) return frm;
            return null;
        }
    }
}

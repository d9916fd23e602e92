using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

// MDIParent1.directorioDeTrabajo y los arreglos de Parametros son estáticos: las pruebas van de una en una.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    /// <summary>
    /// Carpeta de trabajo propia de cada prueba, con su base de datos creada desde el esquema del programa.
    /// </summary>
    static class Entorno
    {
        public static string Preparar()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "quanotra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(carpeta, "QuanotraManager2"));
            MDIParent1.directorioDeTrabajo = carpeta;
            Ejecutar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuanotraManager2", "quanotra.sql")));
            return carpeta;
        }

        public static void Ejecutar(string sql)
        {
            using (SQLiteConnection conexion = Conexion())
            {
                new SQLiteCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        public static string Consultar(string sql)
        {
            using (SQLiteConnection conexion = Conexion())
            {
                return Convert.ToString(new SQLiteCommand(sql, conexion).ExecuteScalar());
            }
        }

        static SQLiteConnection Conexion()
        {
            SQLiteConnection conexion = new SQLiteConnection("Data Source=" + Path.Combine(MDIParent1.directorioDeTrabajo, "QuanotraManager2", "quanotra.s3db"));
            conexion.Open();
            return conexion;
        }

        // Abre un formulario como lo abre el usuario: desde el menú de la ventana principal.
        public static Form AbrirDesdeMenu(string elemento)
        {
            MDIParent1 principal = new MDIParent1();
            principal.Show();
            Campo<ToolStripMenuItem>(principal, elemento).PerformClick();
            return principal.ActiveMdiChild;
        }

        // Los cuadros de mensaje son modales: un temporizador del mismo hilo los va aceptando mientras
        // corre la acción. Devuelve el título de cada uno.
        public static List<string> AceptarMensajes(Action accion)
        {
            List<string> titulos = new List<string>();
            Timer aceptarMensajes = new Timer();
            aceptarMensajes.Interval = 50;
            aceptarMensajes.Tick += delegate
            {
                foreach (Form mensaje in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Form).Assembly).ToList())
                {
                    titulos.Add(mensaje.Text);
                    mensaje.Close();
                }
            };
            aceptarMensajes.Start();
            accion();
            aceptarMensajes.Stop();
            return titulos;
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }
    }

    /// <summary>
    /// Cierra al terminar cada prueba los formularios que dejó abiertos.
    /// </summary>
    public abstract class PruebaConFormularios : IDisposable
    {
        public void Dispose()
        {
            foreach (Form formulario in Application.OpenForms.Cast<Form>().ToList())
            {
                formulario.Dispose();
            }
        }
    }
}

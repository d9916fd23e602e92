/*
 * Shows a timed progress dialog for a data transfer with a cash-register model, estimating
 * progress from elapsed timer ticks rather than from any transfer feedback. On load,
 * arrancarFormulario resets the bar, starts timerf and calls cargarDatosMaquina, which picks the
 * tick budget for the model and operation, sizes the progress bar to it and marks the operation
 * "incompleto" through the shared claseutil object. Each timerf tick advances paq, moves the bar
 * and rewrites the remaining-time label. Once paq passes the bar's Maximum, the timer stops and
 * the operation is marked "completo". With the timer's default 100 ms interval, ten ticks make one
 * second and 600 make one minute.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsApplication1
{
    public partial class frmTransf : Form
    {
        /// <summary>
        /// Ticks per second: paq and tiempoLimiteOriginal are divided by this to get seconds, and
        /// it is the first tick at which a minute is taken off tiempoLimite.
        /// </summary>
        private const int timeOutLimit = 10;
        /// <summary>
        /// Number of ticks since the form loaded; it drives both the bar value and the end of the
        /// transfer.
        /// </summary>
        private int paq = 0;
        private int TimeOut = 0;
        private int nMensajes;
        private bool bCOM_Resl;
        private string sMensaje;
        private string modeloMaquina;
        private string operacionSolicitada;
        /// <summary>
        /// Remaining tick budget while it is 600 or more. The tick handler takes 600 off it each
        /// time contador grows, so it drops a minute at a time.
        /// </summary>
        private int tiempoLimite;
        /// <summary>
        /// Whole minutes ([0]) and leftover ticks ([1]) of the budget, filled only for budgets of
        /// 600 or more; 3000 gives [5, 0] and 2000 gives [3, 200].
        /// </summary>
        private int[] arregloTiempoTranscurrido = new int[2];
        private int[] arregloTiempoLimite = new int[2];
        /// <summary>
        /// Count of minutes already taken off tiempoLimite; it also sets the tick spacing at which
        /// the next minute is taken off.
        /// </summary>
        private int contador = 0;
        private claseutil objetoutil;
        /// <summary>
        /// Public and created by InitializeComponent inside components, so it is disposed with the
        /// form.
        /// </summary>
        public Timer timerf;
        private int tiempoTranscurrido = 0;
        private int tiempoLimiteOriginal = 0;

        /// <summary>
        /// Keeps the model and operation codes that cargarDatosMaquina reads on Load, and the
        /// claseutil instance whose modificarEstados records the operation's state.
        /// </summary>
        public frmTransf(string modelo, string operacion, claseutil obj)
        {
            InitializeComponent();
            modeloMaquina = modelo;
            operacionSolicitada = operacion;
            objetoutil = obj;
        }

        /// <summary>
        /// The button is hidden when the form loads; a click hands off to MDIParent1 to close the
        /// communication.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MDIParent1.cierraComunicacion();
        }

        private void frmTransf_Load(object sender, EventArgs e)
        {
            arrancarFormulario();
        }

        /// <summary>
        /// Updates the progress display once per tick. The time label shows only "seg" for budgets
        /// under 600 ticks, and "min" and "seg" otherwise. After the bar is full, the same tick
        /// stops the timer and records completion.
        /// </summary>
        public void timer1_Tick(System.Object sender, EventArgs e)
        {
            paq = paq + 1;

            // Whole seconds elapsed, e.g. paq 57 gives 5.
            tiempoTranscurrido = paq / timeOutLimit;

            // Takes a minute off the budget at ticks 10, 610, 1210 and so on. For recibirPlus
            // (3000): at paq 10, contador becomes 1 and tiempoLimite 2400; at paq 610, contador
            // becomes 2 and tiempoLimite 1800. Budgets under 600 never enter here, so contador
            // stays 0.
            if (paq % (contador * 600 + timeOutLimit) == 0 && tiempoLimite >= 600)
            {
                contador += 1;
                tiempoLimite = tiempoLimite - 600;
            }

            // The bar is driven only up to Maximum; the first tick past it runs the completion
            // branch instead.
            if (paq <= progressBar1.Maximum)
            {
                progressBar1.Value = paq;

                // Short budgets show seconds only. A long budget reaches here too once it has
                // fallen under 600 (3000 drops to 0 at paq 2410).
                if (tiempoLimite < 600)
                {
                    if (tiempoTranscurrido >= 600)
                    {
                        // Reached only after 600 seconds have elapsed, so the count is based on
                        // contador minutes rather than on the original budget.
                        label2.Text = "Tiempo restante aproximado: " + Convert.ToString(60 * contador - tiempoTranscurrido) + " seg";
                    }
                    else
                    {
                        // Short budget: original seconds minus elapsed, e.g. a 200-tick budget at
                        // paq 50 shows 20 - 5 = 15 seg.
                        label2.Text = "Tiempo restante aproximado: " + Convert.ToString(tiempoLimiteOriginal / timeOutLimit - tiempoTranscurrido) + " seg";
                    }
                }
                else
                {   
                    // Minutes come from the reduced budget and seconds from contador minutes minus
                    // elapsed time. For recibirPlus at paq 10: 2400/600 = 4 min and 60 - 1 = 59
                    // seg.
                    label2.Text = "Tiempo restante aproximado: " + Convert.ToString(tiempoLimite / 600) + " min " + Convert.ToString(contador*60 - tiempoTranscurrido) + " seg";
                }
                // Update paints the new text right away; Refresh also invalidates the label and
                // its children before repainting.
                label2.Update();
                label2.Refresh();
            }
            else
            {
                // Disabled before the state is recorded, so later ticks do not run this branch
                // again.
                timerf.Enabled = false;
                switch (operacionSolicitada)
                {
                    case "recibirDepartamentos":
                        // Each transfer operation has its own two-letter state code, matching the
                        // one set to "incompleto" in cargarDatosMaquina.
                        objetoutil.modificarEstados("rD", "completo");
                        break;
                    case "enviarDepartamentos":
                        objetoutil.modificarEstados("eD", "completo");
                        break;
                    case "recibirPlus":
                        objetoutil.modificarEstados("rP", "completo");
                        break;
                    case "enviarPlus":
                        objetoutil.modificarEstados("eP", "completo");
                        break;
                    // Parameter operations end without a state change. "enviarTeclado" has no
                    // case, so it also ends without one.
                    case  "enviarParametros":
                        break;
                    case  "recibirParametros":
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on Load. The timer is started before cargarDatosMaquina sets Maximum, but Tick
        /// events come through the UI message loop, so the first tick runs only after this method
        /// returns.
        /// </summary>
        private void arrancarFormulario()
        {
            int TOlimite = 0;
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            nMensajes = 0;
            TOlimite = 0;
            TimeOut = 0;
            bCOM_Resl = false;
            button1.Visible = false;
            timerf.Enabled = true;
            sMensaje = "Error";
            // Must run on every load: it sets tiempoLimite, Maximum and tiempoLimiteOriginal,
            // which the tick handler reads.
            cargarDatosMaquina(modeloMaquina, operacionSolicitada);
        }

        /// <summary>
        /// The switch chooses by model, but the branches inside test the field operacionSolicitada
        /// and ignore operacionS. For a model or operation not listed, nothing is set: tiempoLimite
        /// keeps its current value and the bar keeps its current Maximum.
        /// </summary>
        private void cargarDatosMaquina(string modeloM, string operacionS)
        {
            switch (modeloM)
            {
                // Tick budgets here are 200 for receiving departments, 100 for sending them, 3000
                // for receiving PLUs, 2000 for sending them, 100 for keyboard or parameter sends
                // and 200 for receiving parameters. Only the four department and PLU operations
                // are marked "incompleto".
                case "CR68AF":
                    if (operacionSolicitada == "recibirDepartamentos"){
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                        objetoutil.modificarEstados("rD", "incompleto");
                    }
                    if (operacionSolicitada == "enviarDepartamentos") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                        objetoutil.modificarEstados("eD", "incompleto");
                    }
                    if (operacionSolicitada == "recibirPlus") {
                        tiempoLimite = 3000;
                        progressBar1.Maximum = 3000;
                        objetoutil.modificarEstados("rP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarPlus") {
                        tiempoLimite = 2000;
                        progressBar1.Maximum = 2000;
                        objetoutil.modificarEstados("eP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarTeclado"){
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }

                    if(operacionSolicitada == "enviarParametros") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }
                    if (operacionSolicitada == "recibirParametros") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                    }
                    // The split into minutes and leftover ticks is done only for budgets of at
                    // least one minute (600 ticks).
                    if (tiempoLimite >= 600) {
                        arregloTiempoLimite[0] = tiempoLimite / 600;
                        arregloTiempoLimite[1] = tiempoLimite % 600;
                    }
                    // Keeps the starting budget, because the tick handler later takes minutes off
                    // tiempoLimite but still needs the full value for short-budget labels.
                    tiempoLimiteOriginal = tiempoLimite;
                    break;
                // Same budgets, bar sizes and state marks as CR68AF.
                case "CR68AFJ":
                    if (operacionSolicitada == "recibirDepartamentos") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                        objetoutil.modificarEstados("rD", "incompleto");
                    }
                    if (operacionSolicitada == "enviarDepartamentos") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                        objetoutil.modificarEstados("eD", "incompleto");
                    }
                    if (operacionSolicitada == "recibirPlus") {
                        tiempoLimite = 3000;
                        progressBar1.Maximum = 3000;
                        objetoutil.modificarEstados("rP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarPlus") {
                        tiempoLimite = 2000;
                        progressBar1.Maximum = 2000;
                        objetoutil.modificarEstados("eP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarTeclado") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }

                    if (operacionSolicitada == "enviarParametros") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }
                    if (operacionSolicitada == "recibirParametros") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                    }
                    if (tiempoLimite >= 600) {
                        arregloTiempoLimite[0] = tiempoLimite / 600;
                        arregloTiempoLimite[1] = tiempoLimite % 600;
                    }
                    tiempoLimiteOriginal = tiempoLimite;
                    break;
                // Same budgets, bar sizes and state marks as CR68AF.
                case "CRD81F":
                    if (operacionSolicitada == "recibirDepartamentos") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                        objetoutil.modificarEstados("rD", "incompleto");
                    }
                    if (operacionSolicitada == "enviarDepartamentos") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                        objetoutil.modificarEstados("eD", "incompleto");
                    }
                    if (operacionSolicitada == "recibirPlus") {
                        tiempoLimite = 3000;
                        progressBar1.Maximum = 3000;
                        objetoutil.modificarEstados("rP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarPlus") {
                        tiempoLimite = 2000;
                        progressBar1.Maximum = 2000;
                        objetoutil.modificarEstados("eP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarTeclado") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }

                    if (operacionSolicitada == "enviarParametros") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }
                    if (operacionSolicitada == "recibirParametros") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                    }
                    if (tiempoLimite >= 600) {
                        arregloTiempoLimite[0] = tiempoLimite / 600;
                        arregloTiempoLimite[1] = tiempoLimite % 600;
                    }
                    tiempoLimiteOriginal = tiempoLimite;
                    break;
                // Same budgets, bar sizes and state marks as CR68AF.
                case "CRD81FJ":
                    if (operacionSolicitada == "recibirDepartamentos") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                        objetoutil.modificarEstados("rD", "incompleto");
                    }
                    if (operacionSolicitada == "enviarDepartamentos") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                        objetoutil.modificarEstados("eD", "incompleto");
                    }
                    if (operacionSolicitada == "recibirPlus") {
                        tiempoLimite = 3000;
                        progressBar1.Maximum = 3000;
                        objetoutil.modificarEstados("rP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarPlus") {
                        tiempoLimite = 2000;
                        progressBar1.Maximum = 2000;
                        objetoutil.modificarEstados("eP", "incompleto");
                    }
                    if (operacionSolicitada == "enviarTeclado") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }

                    if (operacionSolicitada == "enviarParametros") {
                        tiempoLimite = 100;
                        progressBar1.Maximum = 100;
                    }
                    if (operacionSolicitada == "recibirParametros") {
                        tiempoLimite = 200;
                        progressBar1.Maximum = 200;
                    }
                    if (tiempoLimite >= 600) {
                        arregloTiempoLimite[0] = tiempoLimite / 600;
                        arregloTiempoLimite[1] = tiempoLimite % 600;
                    }
                    tiempoLimiteOriginal = tiempoLimite;
                    break;
            }
        }

        /// <summary>
        /// Attached to FormClosing by InitializeComponent; the empty body lets the close go ahead
        /// with no extra steps.
        /// </summary>
        private void frmTransf_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

namespace NorteRel.ir.jalvavik {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void ActivationCompletedEventHandler(object sender, ActivationCompletedEventArgs e);
}

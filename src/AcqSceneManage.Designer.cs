namespace AcqConfigViewControl
{
    partial class AcqSceneManage
    {
        private System.ComponentModel.IContainer components = null;
        public AcqACParaScanForm AcqACParaScanForm;

        public AcqSceneManage()
        {
            components = new System.ComponentModel.Container();
        }
    }
}

/*
 * Runs the ODA lifecycle around drawing reads. InitOda must come first: it starts a memory
 * transaction, initializes the database, gs and gi modules, and creates the host services.
 * ReadFile then wraps each loaded drawing, and UnInitOda tears it all down.
 */
using Oda.Operation.DB;
using Oda.Operation.Service;
using Teigha.Core;
using Teigha.TD;

namespace Oda.Operation
{
    public class SOLRETECOperation
    {
        private MemoryManager m_manager;
        private MemoryTransaction m_startTrans;
        private ExHostAppServices m_hostApp;




        public ExHostAppServices HostApp
        {
            get
            {
                return m_hostApp;
            }
        }




        public void InitOda()
        {
            m_manager = MemoryManager.GetMemoryManager();
            m_startTrans = m_manager.StartTransaction();
            // The services object is constructed before odInitialize runs, so its constructor's
            // activation comes first.
            TD_Db.odInitialize(new SOLRETECSystemServices());
            Globals.odgsInitialize();
            Globals.odgiInitialize();
            m_hostApp = new ExHostAppServices();
        }
        public SOLRETECDatabase ReadFile(string filePath)
        {
            // Needs InitOda beforehand, since m_hostApp is null until then.
            return new SOLRETECDatabase(m_hostApp.readFile(filePath));
        }




        public void UnInitOda()
        {
            // Stops the start transaction, then uninitializes gi, gs and the database, the reverse
            // of their setup order.
            m_manager.StopTransaction(m_startTrans);
            Globals.odgiUninitialize();
            Globals.odgsUninitialize();
            TD_Db.odUninitialize();
        }
    }
}

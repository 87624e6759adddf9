/*
 * Holds one lazily created Settings instance, built on the first read of Value.
 */
namespace My.Reading.DesignPatterns.AbstractFactory.Properties {
    
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        
        private static Settings m_Value;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static Settings Value {
            get {
                // The null check runs outside the lock to skip locking once the instance exists.
                // It runs again inside the lock so that two threads that both saw null create only
                // one instance.
                if (m_Value == null) {
                    lock (m_SyncObject) {
                        if (m_Value == null) {
                            m_Value = new Settings();
                        }
                    }
                }
                return m_Value;
            }
        }
        
        private static object m_SyncObject = new object();
        
        public Settings() {
        }
    }
}

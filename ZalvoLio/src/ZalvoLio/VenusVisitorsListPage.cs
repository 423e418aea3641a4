using ZalvoLio.Data;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.StateManagement;
using ZalvoLio.Venus;
using ZalvoLio.Venus.Data;
using UnityEngine;

namespace ZalvoLio {
    namespace Venus {
        
    }
}

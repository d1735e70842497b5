/*
 * Holds one ladder rung's compilation data: its number, its line count and a two-dimensional grid
 * of per-cell info, set through either constructor or the properties.
 */
namespace ClassList
{
    class CompilationRungInfo
    {
        private int m_i_RungNumber;
        private int m_i_RungLineCount;
        /// <summary>
        /// Starts as a 10 by 11 grid, but both constructors replace it with the array they are
        /// given, whatever its dimensions.
        /// </summary>
        private CommonConstants.LadderCompilationRungInfo[,] m_objLAdderCompilationRungInfo = new CommonConstants.LadderCompilationRungInfo[10, 11];
        public int RungNumber {
            get {
                return m_i_RungNumber;
            }
            set {
                m_i_RungNumber = value;
            }
        }
        
        public int RungLineCount {
            get {
                return m_i_RungLineCount;
            }
            set {
                m_i_RungLineCount = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself, so callers can change its cells in place.
        /// </summary>
        public CommonConstants.LadderCompilationRungInfo[,] ObjLAdderCompilationRungInfo {
            get {
                return m_objLAdderCompilationRungInfo;
            }
            set {
                m_objLAdderCompilationRungInfo = value;
            }
        }
        
        public CompilationRungInfo(int s_i_RungNumber, int s_i_RungLineCount, CommonConstants.LadderCompilationRungInfo[,] s_objLAdderCompilationRungInfo) {
            m_i_RungNumber = s_i_RungNumber;
            m_i_RungLineCount = s_i_RungLineCount;
            m_objLAdderCompilationRungInfo = s_objLAdderCompilationRungInfo;
        }

        /// <summary>
        /// Copies both numbers but shares the grid array, so changing a cell through either object
        /// changes both.
        /// </summary>
        public CompilationRungInfo(CompilationRungInfo objCompilationRungInfo) {
            m_i_RungNumber = objCompilationRungInfo.m_i_RungNumber;
            m_i_RungLineCount = objCompilationRungInfo.m_i_RungLineCount;
            m_objLAdderCompilationRungInfo = objCompilationRungInfo.m_objLAdderCompilationRungInfo;
        }
    }
}

/*
 * Groups two nested enums, edit modes and to-do states, each numbered from 0 in declaration order.
 */
namespace SelbeTix.Todo.Entities
{
    public class PublicEnums
    {
        /// <summary>
        /// 编辑模式
        /// </summary>
        public enum EditType
        {
            New,Mondify,View
        }
        /// <summary>
        /// 待办的状态
        /// </summary>
        public enum State
        {
            状态_已完成,状态_执行中,状态_超时
        }
    }
}

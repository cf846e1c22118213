using System;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 데이터를 가져올 대상 타입 선언.
    /// </summary>
    internal struct Importer
    {
        /// <summary>
        /// 대상.
        /// </summary>
        internal string[] Items;

        /// <summary>
        /// 항목의 필수여부.
        /// </summary>
        internal bool Require;

        /// <summary>
        /// 대상에 설정할 액션.
        /// </summary>
        internal Action<string[]> Operation;

        /// <summary>
        /// 멤버 초기화.
        /// </summary>
        /// <param name="items">대상.</param>
        /// <param name="require">항목의 필수여부.</param>
        /// <param name="operation">대상에 설정할 액션.</param>
        internal Importer(string[] items, bool require, Action<string[]> operation)
        {
            // The array is kept by reference, so later changes by the caller show through Items.
            Items = items;
            Require = require;
            Operation = operation;
        }

        /// <summary>
        /// 대상에 설정할 액션을 실행.
        /// </summary>
        /// <param name="fields">설정할 값.</param>
        internal void Run(string[] fields)
        {
            // A default Importer has no Operation, so Run throws NullReferenceException.
            Operation(fields);
        }
    }
}

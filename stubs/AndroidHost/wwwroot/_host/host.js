// Stand-in for the glue of Android's web view: window.external carries blazor.webview.js's messages
// over a WebSocket, and a second socket shows the native pages that the app pushes over the page.
(() => {
    const base = location.origin.replace(/^http/, 'ws') + '/_host/';
    const ipc = new WebSocket(base + 'ipc');
    const listeners = [];
    window.external = { sendMessage: message => ipc.send(message), receiveMessage: listener => listeners.push(listener) };
    ipc.onmessage = event => listeners.forEach(listener => listener(event.data));
    const opened = new Promise(resolve => ipc.onopen = resolve);
    const loaded = new Promise(resolve => document.readyState === 'loading' ? addEventListener('DOMContentLoaded', resolve) : resolve());
    Promise.all([opened, loaded]).then(() => Blazor.start());

    const native = new WebSocket(base + 'native');
    const send = message => native.send(JSON.stringify(message));
    const element = (tag, text, style) => Object.assign(document.createElement(tag), { textContent: text ?? '', style: style ?? '' });
    const layer = (id, z) => {
        const div = element('div', '', `position:fixed;inset:0;z-index:${z};background:rgba(0,0,0,.45);display:none;align-items:center;justify-content:center`);
        div.id = id;
        const card = element('div', '', 'background:#fff;border-radius:10px;padding:16px;min-width:260px;max-width:90%;display:flex;flex-direction:column;gap:10px');
        div.append(card);
        addEventListener('DOMContentLoaded', () => document.body.append(div));
        return { div, card };
    };
    const overlay = layer('native-overlay', 10000);
    const picker = layer('native-picker', 10001);

    const show = items => {
        overlay.card.replaceChildren();
        overlay.div.style.display = items ? 'flex' : 'none';
        for (const item of items ?? []) {
            if (item.kind === 'text') {
                overlay.card.append(element('div', item.text));
            } else if (item.kind === 'video') {
                overlay.card.append(Object.assign(element('video'), { src: item.text, controls: true, autoplay: true, muted: true }));
            } else if (item.kind === 'camera') {
                const code = Object.assign(element('input'), { placeholder: '相机看到的码' });
                const scan = element('button', '扫码');
                scan.onclick = () => send({ click: item.id, text: code.value });
                overlay.card.append(code, scan);
            } else {
                const button = element('button', item.text);
                button.onclick = () => send({ click: item.id });
                overlay.card.append(button);
            }
        }
    };

    const pick = request => {
        const input = Object.assign(element('input'), { type: 'file', accept: request.accept, multiple: request.multiple });
        const cancel = element('button', '取消');
        const answer = files => {
            picker.div.style.display = 'none';
            send({ picked: request.pick, files });
        };
        cancel.onclick = () => answer([]);
        input.onchange = async () => answer(await Promise.all([...input.files].map(file => new Promise(resolve => {
            const reader = new FileReader();
            reader.onload = () => resolve({ name: file.name, data: reader.result.split(',')[1] });
            reader.readAsDataURL(file);
        }))));
        picker.card.replaceChildren(element('div', '选择文件'), input, cancel);
        picker.div.style.display = 'flex';
    };

    native.onmessage = event => {
        const message = JSON.parse(event.data);
        if ('page' in message) show(message.page);
        if (message.open) window.open(message.open, '_blank');
        if (message.pick) pick(message);
        if (message.navigate) location.href = message.navigate;
    };
})();

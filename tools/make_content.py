#!/usr/bin/python3
# Makes the placeholder Content/ of the game: every asset that src/ loads, as an .xnb that MonoGame reads.
# Textures are blank (1x1, transparent; the UI pixels, gradients, sprite and monster sheets and reticles a flat
# colour; the three pointers a plain 16x16 square),
# sounds and songs are silent, the intro movie is a 3-second stand-in (stubs/Video.cs), and the font
# "Font/PF Tempesta Seven Extended Bold" is rasterised from Debian's DejaVu Sans Bold.
# Needs Debian's python3-pil, fonts-dejavu-core and vorbis-tools. Run from the repository root.
import os, re, struct, subprocess
from PIL import Image, ImageDraw, ImageFont

XNA = ", Microsoft.Xna.Framework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=842cf8be1de50553"

def uleb(n):
    out = b""
    while True:
        b = n & 0x7F
        n >>= 7
        out += bytes([b | (0x80 if n else 0)])
        if not n:
            return out

def string(s):
    data = s.encode("utf-8")
    return uleb(len(data)) + data

def xnb(readers, body):
    content = uleb(len(readers)) + b"".join(string(r) + struct.pack("<i", 0) for r in readers)
    content += uleb(0) + uleb(1) + body
    return b"XNB" + b"d" + bytes([5, 0]) + struct.pack("<I", 10 + len(content)) + content

def texture_body(w, h, rgba):
    return struct.pack("<iiiii", 0, w, h, 1, len(rgba)) + rgba

def write(path, data):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, "wb") as f:
        f.write(data)

COLOURS = {
    "User Interface/WhitePixel": (255, 255, 255, 255),
    "User Interface/BlackPixel": (0, 0, 0, 255),
    "User Interface/GrayGradiant": (48, 48, 56, 255),
    "User Interface/BlueGradiant": (24, 32, 96, 255),
    "Alive Stuff/SpriteSheet26": (160, 160, 160, 255),
    "User Interface/reticle1a": (255, 220, 0, 255),
    "User Interface/reticle1b": (255, 160, 0, 255),
}
# drawn at their own size: a plain square keeps the cursors visible
POINTERS = ["User Interface/MenuSelectArrow", "User Interface/Title Menu/swordPointer", "User Interface/downarrow"]

def texture(name):
    if name in POINTERS:
        return xnb(["Microsoft.Xna.Framework.Content.Texture2DReader"], texture_body(16, 16, bytes([255] * 4 * 256)))
    if name.startswith("Alive Stuff/Monsters/") and "hadow" not in name:
        rgba = bytes((128, 32, 32, 255))
    else:
        rgba = bytes(COLOURS.get(name, (0, 0, 0, 0)))
    return xnb(["Microsoft.Xna.Framework.Content.Texture2DReader"], texture_body(1, 1, rgba))

def sound():
    samples = 2205
    fmt = struct.pack("<hhiihhh", 1, 1, 22050, 44100, 2, 16, 0)
    body = struct.pack("<i", len(fmt)) + fmt + struct.pack("<i", samples * 2) + bytes(samples * 2)
    body += struct.pack("<iii", 0, samples, 100)
    return xnb(["Microsoft.Xna.Framework.Content.SoundEffectReader"], body)

def song():
    body = string("silence.ogg") + uleb(2) + struct.pack("<i", 1000)
    return xnb(["Microsoft.Xna.Framework.Content.SongReader", "Microsoft.Xna.Framework.Content.Int32Reader"], body)

def video():
    return xnb(["Microsoft.Xna.Framework.Media.VideoStandInReader, Cthulhu_Saves_the_World"], struct.pack("<i", 3000))

def font():
    face = ImageFont.truetype("/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", 22)
    ascent, descent = face.getmetrics()
    height = ascent + descent
    chars = [chr(c) for c in range(32, 127)]
    cells, x, y, width = [], 0, 0, 512
    for c in chars:
        w = max(1, int(round(face.getlength(c))))
        if x + w > width:
            x, y = 0, y + height
        cells.append((x, y, w, height))
        x += w + 1
    sheet = Image.new("L", (width, y + height), 0)
    draw = ImageDraw.Draw(sheet)
    for c, (cx, cy, w, h) in zip(chars, cells):
        draw.text((cx, cy), c, font=face, fill=255)
    alpha = sheet.tobytes()
    rgba = b"".join(bytes([a, a, a, a]) for a in alpha)
    body = uleb(2) + texture_body(sheet.width, sheet.height, rgba)
    body += uleb(3) + struct.pack("<i", len(cells)) + b"".join(struct.pack("<iiii", *r) for r in cells)
    body += uleb(3) + struct.pack("<i", len(cells)) + b"".join(struct.pack("<iiii", 0, 0, w, h) for (_, _, w, h) in cells)
    body += uleb(5) + struct.pack("<i", len(chars)) + "".join(chars).encode("utf-8")
    body += struct.pack("<if", 30, 0.0)
    body += uleb(7) + struct.pack("<i", len(cells)) + b"".join(struct.pack("<fff", 0, w, 0) for (_, _, w, _) in cells)
    body += b"\x01" + b"?"
    readers = ["Microsoft.Xna.Framework.Content.SpriteFontReader",
               "Microsoft.Xna.Framework.Content.Texture2DReader",
               "Microsoft.Xna.Framework.Content.ListReader`1[[Microsoft.Xna.Framework.Rectangle" + XNA + "]]",
               "Microsoft.Xna.Framework.Content.RectangleReader",
               "Microsoft.Xna.Framework.Content.ListReader`1[[System.Char, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]",
               "Microsoft.Xna.Framework.Content.CharReader",
               "Microsoft.Xna.Framework.Content.ListReader`1[[Microsoft.Xna.Framework.Vector3" + XNA + "]]",
               "Microsoft.Xna.Framework.Content.Vector3Reader"]
    return xnb(readers, body)

MAKERS = {"Texture2D": texture, "SoundEffect": lambda n: sound(), "Song": lambda n: song(),
          "Video": lambda n: video(), "SpriteFont": lambda n: font()}

def main():
    load = re.compile(r'\.Load<(\w+)>\(@?"([^"]*)"(?:\s*\+\s*"([^"]*)")?\)')
    assets = {}
    for root, _, files in os.walk("src"):
        for f in files:
            if f.endswith(".cs"):
                for kind, a, b in load.findall(open(os.path.join(root, f), encoding="utf-8").read()):
                    assets[(a + b).replace("\\", "/")] = kind
    for name, kind in sorted(assets.items()):
        write(os.path.join("Content", name + ".xnb"), MAKERS[kind](name))
    os.makedirs("Content/Music", exist_ok=True)
    subprocess.run(["oggenc", "-Q", "-r", "-R", "22050", "-C", "1", "-B", "16", "-o", "Content/Music/silence.ogg", "-"],
                   input=bytes(44100), check=True)
    print(len(assets), "assets")

main()
